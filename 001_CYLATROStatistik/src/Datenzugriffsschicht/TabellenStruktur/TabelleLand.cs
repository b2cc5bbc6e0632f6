/*
 * Maps the country table to its ISO code, typed Varchar rather than NVarchar, and its NVarchar
 * name. Unlike the other tables in this folder, it exposes no integer column.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;

using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;


internal class TabelleLand : StatistikTabelle<TabelleLand>
{
    public override string TabellenName => "[tland]";

    // ReSharper disable once InconsistentNaming
    public TabellenSpalteInfo LandIso => new TabellenSpalteInfo(this, "[tland].cISO", SpaltenDatenTyp.Varchar);

    public TabellenSpalteInfo Name => new TabellenSpalteInfo(this, "[tland].cName", SpaltenDatenTyp.NVarchar);
}
