/*
 * Describes [tAttributSprache], which holds attribute names together with a language key. Reading
 * Name together with SpracheId lets a query select the name for one kSprache.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleAttributSprache : StatistikTabelle<TabelleAttributSprache>
{
    public override string TabellenName => "[tAttributSprache]";
    public TabellenSpalteInfo AttributId => new(this, "[tAttributSprache].kAttribut", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo Name => new(this, "[tAttributSprache].cName", SpaltenDatenTyp.NVarchar);
    public TabellenSpalteInfo SpracheId => new(this, "[tAttributSprache].kSprache", SpaltenDatenTyp.Int);
}
