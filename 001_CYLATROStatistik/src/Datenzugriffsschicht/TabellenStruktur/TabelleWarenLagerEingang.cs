/*
 * Describes the [tWarenLagerEingang] table with three columns: the single purchase price fEKEinzel
 * and the quantity fAnzahl, both typed Decimal, and kGutschriftPos, typed Int. Each property
 * returns a new TabellenSpalteInfo bound to this table object.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

internal class TabelleWarenLagerEingang : StatistikTabelle<TabelleWarenLagerEingang>
{
    public override string TabellenName => "[tWarenLagerEingang]";

    public TabellenSpalteInfo EkEinzel => new(this, "[tWarenLagerEingang].fEKEinzel", SpaltenDatenTyp.Decimal, false);

    public TabellenSpalteInfo GutschriftPosId => new(this, "[tWarenLagerEingang].kGutschriftPos", SpaltenDatenTyp.Int, false);

    public TabellenSpalteInfo Anzahl => new(this, "[tWarenLagerEingang].fAnzahl", SpaltenDatenTyp.Decimal, false);
}
