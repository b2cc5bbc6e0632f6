/*
 * Maps the localized return reason table [tRMGrundSprache] with a reason key, a language key and
 * the NVarchar name.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleRetourengrundSprache : StatistikTabelle<TabelleRetourengrundSprache>
{
    public override string TabellenName => "[tRMGrundSprache]";

    /// <summary>
    /// GrundId and SpracheId are both Int keys. Name is the only text column.
    /// </summary>
    public TabellenSpalteInfo GrundId => new TabellenSpalteInfo(this, $"{TabellenName}.kRMGrund", Datentypen.SpaltenDatenTyp.Int);
        
    public TabellenSpalteInfo Name => new TabellenSpalteInfo(this, $"{TabellenName}.cName", Datentypen.SpaltenDatenTyp.NVarchar);
        
    public TabellenSpalteInfo SpracheId => new TabellenSpalteInfo(this, $"{TabellenName}.kSprache", Datentypen.SpaltenDatenTyp.Int);
}
