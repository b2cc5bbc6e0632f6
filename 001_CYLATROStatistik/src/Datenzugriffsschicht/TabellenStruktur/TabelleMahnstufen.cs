/*
 * Maps the dunning-level table for statistics queries to two columns, an Int id and an NVarchar
 * name, each getter building a new TabellenSpalteInfo bound to this table on every access.
 */
using System.Diagnostics.CodeAnalysis;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

[SuppressMessage("Performance", "CA1812:Avoid uninstantiated internal classes")]
internal class TabelleMahnstufen : StatistikTabelle<TabelleMahnstufen>
{
    public override string TabellenName => "[tMahnstufe]";

    public TabellenSpalteInfo MahnstufenId => new(this, "[tMahnstufe].kMahnstufe", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo MahnstufenName => new(this, "[tMahnstufe].cName", Datentypen.SpaltenDatenTyp.NVarchar);
}
