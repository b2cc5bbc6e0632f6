/*
 * Maps the invoice position key-figures table [Rechnung].[tRechnungPositionEckdaten] with only its
 * position key and its VkBrutto column. The qualified name uses the spelling fVKBrutto, not the
 * fVkBrutto used in TabelleRechnungPositionen.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleRechnungPositionenEckdaten : StatistikTabelle<TabelleRechnungPositionenEckdaten>
{
    public override string TabellenName => "[Rechnung].[tRechnungPositionEckdaten]";
    
    public TabellenSpalteInfo RechnungPosId => new TabellenSpalteInfo(this, $"{TabellenName}.kRechnungPosition", Datentypen.SpaltenDatenTyp.Int);

    public TabellenSpalteInfo VkBrutto => new TabellenSpalteInfo(this, $"{TabellenName}.fVKBrutto", Datentypen.SpaltenDatenTyp.Decimal);
}
