/*
 * Describes the [tZustandSprache] table, whose cName text sits beside a kZustand id and a kSprache
 * id. [tRMRetourePos] also has a kZustand column. Each property builds a new TabellenSpalteInfo on
 * access.
 */
namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

internal class TabelleZustandSprache : StatistikTabelle<TabelleZustandSprache>
{
    public override string TabellenName => "[tZustandSprache]";

    public TabellenSpalteInfo ZustandId => new(this, "[tZustandSprache].kZustand", SpaltenDatenTyp.Int, false);

    public TabellenSpalteInfo SpracheId => new(this, "[tZustandSprache].kSprache", SpaltenDatenTyp.Int, false);

    public TabellenSpalteInfo Name => new(this, "[tZustandSprache].cName", SpaltenDatenTyp.NVarchar, false);
}
