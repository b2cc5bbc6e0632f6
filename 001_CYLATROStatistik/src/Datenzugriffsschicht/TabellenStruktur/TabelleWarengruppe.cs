/*
 * Describes the [tWarengruppe] table with its kWarengruppe id (Int) and cName name (NVarchar)
 * columns. Every property access builds a new TabellenSpalteInfo.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

internal class TabelleWarengruppe : StatistikTabelle<TabelleWarengruppe>
{
    public override string TabellenName => "[tWarengruppe]";

    public TabellenSpalteInfo WarengruppeId => new(this, "[tWarengruppe].kWarengruppe", SpaltenDatenTyp.Int, false);

    public TabellenSpalteInfo WarengruppeName => new(this, "[tWarengruppe].cName", SpaltenDatenTyp.NVarchar, false);
}
