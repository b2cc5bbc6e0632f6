/*
 * Describes the sales order table [Verkauf].[tAuftrag], mapping its keys for customer, shipping
 * and payment method, shop, language, user, platform and colour, plus order fields, to column
 * descriptors. Each property is expression-bodied, so every read builds a new TabellenSpalteInfo,
 * and the AnzeigeName and KurzInfo values in the object initializers are set again on each access.
 * Columns without an initializer carry only the table, the SQL text and the type.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;

internal class TabelleAuftrag : StatistikTabelle<TabelleAuftrag>
{
    public override string TabellenName => "[Verkauf].[tAuftrag]";

    public TabellenSpalteInfo FirmaHistoryId => new(this, "[Verkauf].[tAuftrag].kFirmaHistory", SpaltenDatenTyp.Int);
    /// <summary>
    /// This is the only text column here typed Varchar. The other text column, InetBestellNr, uses
    /// NVarchar.
    /// </summary>
    public TabellenSpalteInfo VersandlandIso => new(this, "[Verkauf].[tAuftrag].cVersandlandISO", SpaltenDatenTyp.Varchar);
    /// <summary>
    /// Reads kFarbe, the same key that TabelleAuftragsfarben exposes as FarbId, so an order can be
    /// joined to its colour row.
    /// </summary>
    public TabellenSpalteInfo FarbkodierungId => new(this, "[Verkauf].[tAuftrag].kFarbe", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo KundeId => new(this, "[Verkauf].[tAuftrag].kKunde", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo VersandartId => new(this, "[Verkauf].[tAuftrag].kVersandArt", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo ZahlungsartId => new(this, "[Verkauf].[tAuftrag].kZahlungsart", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo ShopId => new(this, "[Verkauf].[tAuftrag].kShop", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo SpracheId => new(this, "[Verkauf].[tAuftrag].kSprache", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo BenutzerId => new(this, "[Verkauf].[tAuftrag].kBenutzer", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo PlattformId => new(this, "[Verkauf].[tAuftrag].kPlattform", SpaltenDatenTyp.Int);
    public TabellenSpalteInfo InetBestellNr => new(this, "[Verkauf].[tAuftrag].cExterneAuftragsnummer", SpaltenDatenTyp.NVarchar);

    /// <summary>
    /// This sets only a short info and no AnzeigeName, unlike Erstellt, Type and Storno below.
    /// </summary>
    public TabellenSpalteInfo AuftragId => new(this, "[Verkauf].[tAuftrag].kAuftrag", SpaltenDatenTyp.Int) 
        { KurzInfo = "Einzelne Bestellung" };
    public TabellenSpalteInfo Erstellt => new(this, "[Verkauf].[tAuftrag].dErstellt", SpaltenDatenTyp.DateTime) 
        { AnzeigeName = "Erstellt", KurzInfo = "Das Datum, an welchem die Bestellung erstellt wurde."};
    public TabellenSpalteInfo Faktor => new(this, "[Verkauf].[tAuftrag].fFaktor", SpaltenDatenTyp.Decimal);     
    public TabellenSpalteInfo Type => new(this, "[Verkauf].[tAuftrag].nType", SpaltenDatenTyp.Int) 
        { AnzeigeName = "Art der Bestellung", KurzInfo = "Gibt an, welchen Typ die Bestellung hat (Angebot, Bestellung, ...)."};
    public TabellenSpalteInfo Storno => new(this, "[Verkauf].[tAuftrag].nStorno", SpaltenDatenTyp.Boolean) 
        { AnzeigeName = "Storniert", KurzInfo = "Gibt an, ob die Bestellung storniert wurde."};
}
