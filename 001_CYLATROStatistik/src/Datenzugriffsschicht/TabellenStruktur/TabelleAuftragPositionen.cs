/*
 * Describes the order position table [Verkauf].[tAuftragPosition]. Each position carries its own
 * key, the kAuftrag of its order and the kArtikel of its article, so it links orders to article
 * tables such as [tArtikelBeschreibung]. The price, discount, quantity and VAT columns are Decimal
 * and have display names for the user.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleAuftragPositionen : StatistikTabelle<TabelleAuftragPositionen>
{
    public override string TabellenName => "[Verkauf].[tAuftragPosition]";

    public TabellenSpalteInfo AuftragPosId => new(this, "[Verkauf].[tAuftragPosition].kAuftragPosition", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo AuftragId => new(this, "[Verkauf].[tAuftragPosition].kAuftrag", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo ArtikelId => new(this, "[Verkauf].[tAuftragPosition].kArtikel", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo VkNetto => new(this, "[Verkauf].[tAuftragPosition].fVkNetto", SpaltenDatenTyp.Decimal) 
        { AnzeigeName = "Verkaufspreis", KurzInfo = "Verkaufspreis der Bestellposition"};
    public TabellenSpalteInfo Rabatt => new(this, "[Verkauf].[tAuftragPosition].fRabatt", SpaltenDatenTyp.Decimal) 
        { AnzeigeName = "Rabatt"};       
    public TabellenSpalteInfo Anzahl => new(this, "[Verkauf].[tAuftragPosition].fAnzahl", SpaltenDatenTyp.Decimal) 
        { AnzeigeName = "Anzahl", KurzInfo = "Anzahl der verkauften Menge"};
    /// <summary>
    /// Maps the position's own nType, which is separate from the order-level nType in
    /// TabelleAuftrag.Type. It has no display name or short info.
    /// </summary>
    public TabellenSpalteInfo TypId => new(this, "[Verkauf].[tAuftragPosition].nType", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo Mehrwertsteuer => new(this, "[Verkauf].[tAuftragPosition].fMwSt", SpaltenDatenTyp.Decimal) 
        { AnzeigeName = "Mehrwertsteuer"}; 
}
