/*
 * Describes the [tWarenLager] table with its kWarenLager id (Int) and cName name (NVarchar)
 * columns. Each access to a property creates a fresh TabellenSpalteInfo.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

internal class TabelleWarenlager : StatistikTabelle<TabelleWarenlager>
{
    public override string TabellenName => "[tWarenLager]";

    public TabellenSpalteInfo WarenlagerId => new(this, "[tWarenLager].kWarenLager", SpaltenDatenTyp.Int, false);

    public TabellenSpalteInfo Name => new(this, "[tWarenLager].cName", SpaltenDatenTyp.NVarchar, false);
}
