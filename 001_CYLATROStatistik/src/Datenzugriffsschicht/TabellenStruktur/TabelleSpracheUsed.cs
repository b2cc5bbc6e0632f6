/*
 * Describes the [tSpracheUsed] table with three columns: kSprache, the nStandard column (typed Int
 * rather than Boolean) and cNameDeu (NVarchar). As in the other tables, every property access
 * yields a new TabellenSpalteInfo bound to this table object.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

internal class TabelleSpracheUsed : StatistikTabelle<TabelleSpracheUsed>
{
    public override string TabellenName => "[tSpracheUsed]";

    public TabellenSpalteInfo SpracheId => new(this, "[tSpracheUsed].kSprache", SpaltenDatenTyp.Int, false);

    public TabellenSpalteInfo Standard => new(this, "[tSpracheUsed].nStandard", SpaltenDatenTyp.Int, false);

    public TabellenSpalteInfo NameDeutsch => new(this, "[tSpracheUsed].cNameDeu", SpaltenDatenTyp.NVarchar, false);
}
