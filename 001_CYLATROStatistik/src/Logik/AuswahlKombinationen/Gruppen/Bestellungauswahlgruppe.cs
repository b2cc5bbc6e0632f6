/*
 * Builds the selectable grouping fields and category filters for order statistics, each bound to a
 * target column plus the chain of table joins needed to reach that column from the query's base
 * table. The constructor binds everything to columns of the order table (TabelleAuftrag).
 * ChangeToRechnungModus rebuilds all thirteen field/filter pairs against invoice columns and
 * reaches order-only data through a caller-supplied join chain. Each Create method replaces its
 * field and filter with new objects and uses the private AddJoin helper to push one join sequence
 * onto both. Because of that replacement, joins added earlier through AddVerbindungsjoin are lost
 * after any Create call or mode change and must be added again afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

namespace CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;

/// <summary>
/// Holds one AuswaehlbaresFeld and one StatistikModulFilter per category, except language, which
/// has only a filter; every field below is assigned by the constructor.
/// </summary>
internal class Bestellungauswahlgruppe : IAuswahlgruppe
{
    private AuswaehlbaresFeld _amazonAccount;
    private StatistikModulFilter _bestellungAmazonAccountFilter;
    private StatistikModulFilter _bestellungEbayUserFilter;
    private StatistikModulFilter _bestellungPlattformenFilter;
    private StatistikModulFilter _bestellungPlattformTypFilter;
    private StatistikModulFilter _bestellungShopFilter;
    private StatistikModulFilter _bestellungSpracheFilter;
    private StatistikModulFilter _bestellungVersandartenFilter;
    private StatistikModulFilter _bestellungVersandlandFilter;
    private StatistikModulFilter _bestellungZahlungsartenFilter;
    private AuswaehlbaresFeld _ebayUser;
    private AuswaehlbaresFeld _landLieferadresse;
    private AuswaehlbaresFeld _landRechnungsadresse;
    private StatistikModulFilter _lieferadresseFilter;
    private StatistikModulFilter _rechnungsadresseFilter;
    private AuswaehlbaresFeld _shop;
    private AuswaehlbaresFeld _versandart;
    private AuswaehlbaresFeld _versandLand;
    private AuswaehlbaresFeld _benutzer;
    private AuswaehlbaresFeld _plattform;
    private AuswaehlbaresFeld _plattformTyp;
    private AuswaehlbaresFeld _firma;
    private AuswaehlbaresFeld _farbkodierung;
    private AuswaehlbaresFeld _zahlungsart;
    private StatistikModulFilter _bestellungFirmaFilter;
    private StatistikModulFilter _bestellungBenutzerFilter;
    private StatistikModulFilter _bestellungFarbkodierungenFilter;

    /// <summary>
    /// Each call writes its own fields only, so the order of these calls does not matter; an empty
    /// join array means the field sits directly on an order column with no extra joins.
    /// </summary>
    public Bestellungauswahlgruppe()
    {
        CreateBenutzerAuswahlFilter(StatistikTabelle<TabelleAuftrag>.Instance.BenutzerId);
        CreatePlattformAuswahlFilter(StatistikTabelle<TabelleAuftrag>.Instance.PlattformId, []);
        CreateFarbkodierungAuswahlFilter(StatistikTabelle<TabelleAuftrag>.Instance.FarbkodierungId, []);
        CreateZahlungsartAuswahlFilter(StatistikTabelle<TabelleAuftrag>.Instance.ZahlungsartId);
        CreateFirmaAuswahlFilterByFirmaHistory(StatistikTabelle<TabelleAuftrag>.Instance.FirmaHistoryId);
        // The Amazon account is not stored on the order itself; it is found by matching the
        // order's InetBestellNr against the Amazon order table's OrderId inside
        // CreateAmazonAccountAuswahlFilter.
        CreateAmazonAccountAuswahlFilter(StatistikTabelle<TabelleAuftrag>.Instance.InetBestellNr, []);
        // The order id is matched against the order-id column of the eBay subselect built in
        // CreateEbayAccountAuswahlFilter.
        CreateEbayAccountAuswahlFilter(StatistikTabelle<TabelleAuftrag>.Instance.AuftragId, []);
        CreateVersandlandAuswahlFilter(StatistikTabelle<TabelleAuftrag>.Instance.VersandlandIso, []);
        CreateVersandsartAuswahlFilter(StatistikTabelle<TabelleAuftrag>.Instance.VersandartId, []);
        // Address tables are keyed by order id, so AuftragId is the column their id column is
        // joined to.
        CreateLieferadresseAuswahlFilter(StatistikTabelle<TabelleAuftrag>.Instance.AuftragId, StatistikTabelle<TabelleLieferAdresseAuftrag>.Instance);
        CreateRechnungsadresseAuswahlFilter(StatistikTabelle<TabelleAuftrag>.Instance.AuftragId, StatistikTabelle<TabelleRechnungsAdresseAuftrag>.Instance);
        CreateShopAuswahlFilter(StatistikTabelle<TabelleAuftrag>.Instance.ShopId, []);
        CreateSpracheAuswahlFilter(StatistikTabelle<TabelleAuftrag>.Instance.SpracheId);
    }

    /// <summary>
    /// Switches the group to invoice-based statistics: columns that exist on the invoice table are
    /// used directly, while Amazon, shop and eBay data still come from the order, reached by
    /// prepending the caller's joins and then joining the order to auftragColumn.
    /// </summary>
    public void ChangeToRechnungModus(TabellenSpalteInfo auftragColumn, bool setAsLeftJoin, params ITabellenJoinModel[] joins)
    {
        // Appends the link from the order's AuftragId to auftragColumn after the caller's joins;
        // for joins = [A] the result is [A, Auftrag.AuftragId = auftragColumn], with the left-join
        // flag taken from setAsLeftJoin.
        var innerJoin = joins.Concat(
        [
            new TabellenJoinModel(StatistikTabelle<TabelleAuftrag>.Instance.AuftragId, auftragColumn, setAsLeftJoin)
        ]).ToArray();
        CreateFarbkodierungAuswahlFilter(StatistikTabelle<TabelleRechnung>.Instance.FarbId, []);
        CreateFirmaAuswahlFilterByFirmaHistory(StatistikTabelle<TabelleRechnung>.Instance.FirmaHistoryId);
        CreateBenutzerAuswahlFilter(StatistikTabelle<TabelleRechnung>.Instance.BenutzerId);
        CreateZahlungsartAuswahlFilter(StatistikTabelle<TabelleRechnung>.Instance.ZahlungsartId);
        CreateAmazonAccountAuswahlFilter(StatistikTabelle<TabelleAuftrag>.Instance.InetBestellNr, innerJoin);
        // eBay gets only the caller's joins and auftragColumn as its target, because its subselect
        // exposes an order-id column that can be joined straight to auftragColumn without going
        // through the order table.
        CreateEbayAccountAuswahlFilter(auftragColumn, joins);
        CreateVersandlandAuswahlFilter(StatistikTabelle<TabelleRechnung>.Instance.VersandlandIso, []);
        CreateLieferadresseAuswahlFilter(StatistikTabelle<TabelleRechnung>.Instance.RechnungId, StatistikTabelle<TabelleLieferAdresseRechnung>.Instance);
        CreateRechnungsadresseAuswahlFilter(StatistikTabelle<TabelleRechnung>.Instance.RechnungId, StatistikTabelle<TabelleRechnungsAdresseRechnung>.Instance);
        CreateShopAuswahlFilter(StatistikTabelle<TabelleAuftrag>.Instance.ShopId, innerJoin);
        CreateSpracheAuswahlFilter(StatistikTabelle<TabelleRechnung>.Instance.SpracheId);
        CreatePlattformAuswahlFilter(StatistikTabelle<TabelleRechnung>.Instance.PlattformId, []);
        CreateVersandsartAuswahlFilter(StatistikTabelle<TabelleRechnung>.Instance.VersandartId, []);
    }

    /// <summary>
    /// Public and sets only the user field; the matching filter is created by
    /// CreateBenutzerAuswahlFilter.
    /// </summary>
    public void CreateBenutzerAuswahl(TabellenSpalteInfo zielSpalteInfo)
    {
        GruppierungBenutzer benutzerInstance = StatistikSingleton<GruppierungBenutzer>.Instance;
        _benutzer = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(benutzerInstance, benutzerInstance.AuswahlBenutzerName, zielSpalteInfo);
    }

    private void CreateBenutzerAuswahlFilter(TabellenSpalteInfo zielSpalteInfo)
    {
        CreateBenutzerAuswahl(zielSpalteInfo);
        _bestellungBenutzerFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.BestellungBenutzerFilter, zielSpalteInfo);
    }

    /// <summary>
    /// Builds two pairs: the platform field and filter sit on the target column, while the
    /// platform-type field sits on TabellePlattform.PlattformTyp and needs one more join,
    /// Plattform.PlattformId = target, after the caller's joins. The platform-type filter is
    /// created without a column and gets its table only through those joins.
    /// </summary>
    public void CreatePlattformAuswahlFilter(TabellenSpalteInfo zielSpalteInfo, params ITabellenJoinModel[] joins)
    {
        GruppierungPlattform plattformInstance = StatistikSingleton<GruppierungPlattform>.Instance;
        _plattform = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(plattformInstance, plattformInstance.Plattform, zielSpalteInfo);
        GruppierungPlattformTyp plattformTypInstance = StatistikSingleton<GruppierungPlattformTyp>.Instance;
        _plattformTyp = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(plattformTypInstance, plattformTypInstance.PlattformTyp, StatistikTabelle<TabellePlattform>.Instance.PlattformTyp);
        _bestellungPlattformenFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.BestellungPlattformenFilter, zielSpalteInfo);
        _bestellungPlattformTypFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.BestellungPlattformTypFilter);
        AddJoin(joins, _plattform, _bestellungPlattformenFilter);
        AddJoin(joins.Concat(
        [
            new TabellenJoinModel(StatistikTabelle<TabellePlattform>.Instance.PlattformId, zielSpalteInfo)
        ]), _plattformTyp, _bestellungPlattformTypFilter);
    }

    /// <summary>
    /// The target column holds a company-history id, so the field and the filter both point at
    /// TabelleFirmaHistory.FirmaId and receive the single join FirmaHistoryId = target; no caller
    /// joins are taken.
    /// </summary>
    public void CreateFirmaAuswahlFilterByFirmaHistory(TabellenSpalteInfo zielSpalteInfo)
    {
        GruppierungFirmaId firmaInstance = StatistikSingleton<GruppierungFirmaId>.Instance;
        _firma = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(firmaInstance, firmaInstance.FirmaName, StatistikTabelle<TabelleFirmaHistory>.Instance.FirmaId);
        _bestellungFirmaFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.BestellungFirmaFilter, StatistikTabelle<TabelleFirmaHistory>.Instance.FirmaId);
        AddJoin([new TabellenJoinModel(StatistikTabelle<TabelleFirmaHistory>.Instance.FirmaHistoryId, zielSpalteInfo)], _firma, _bestellungFirmaFilter);
    }

    /// <summary>
    /// Variant for a column that already holds the company id: field and filter use the column
    /// directly and get no joins, so any joins on the previous company objects are dropped.
    /// </summary>
    public void CreateFirmaAuswahlFilterByFirma(TabellenSpalteInfo zielSpalteInfo)
    {
        GruppierungFirmaId firmaInstance = StatistikSingleton<GruppierungFirmaId>.Instance;
        _firma = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(firmaInstance, firmaInstance.FirmaName, zielSpalteInfo);
        _bestellungFirmaFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.BestellungFirmaFilter, zielSpalteInfo);
    }

    private void CreateFarbkodierungAuswahlFilter(TabellenSpalteInfo zielSpalteInfo, params ITabellenJoinModel[] joins)
    {
        GruppierungAuftragsfarbe farbkodierungInstance = StatistikSingleton<GruppierungAuftragsfarbe>.Instance;
        _farbkodierung = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(farbkodierungInstance, farbkodierungInstance.AuftragsfarbeName, zielSpalteInfo);
        _bestellungFarbkodierungenFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.BestellungFarbkodierungFilter, zielSpalteInfo);
        AddJoin(joins, _farbkodierung, _bestellungFarbkodierungenFilter);
    }

    /// <summary>
    /// Payment type is always read directly from the target column; no joins are added.
    /// </summary>
    private void CreateZahlungsartAuswahlFilter(TabellenSpalteInfo zielSpalteInfo)
    {
        GruppierungZahlungsart zahlungsartInstance = StatistikSingleton<GruppierungZahlungsart>.Instance;
        _zahlungsart = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(zahlungsartInstance, zahlungsartInstance.Zahlungsart, zielSpalteInfo);
        _bestellungZahlungsartenFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.BestellungZahlungsart, zielSpalteInfo);
    }

    /// <summary>
    /// The account field reads AmazonBestellungUserId from the Amazon order table, joined via
    /// OrderId = target; that join comes after the caller's joins so the target column's table is
    /// already joined when it is reached. The filter is created without a column and relies on
    /// these joins.
    /// </summary>
    private void CreateAmazonAccountAuswahlFilter(TabellenSpalteInfo zielSpalteInfo, params ITabellenJoinModel[] joins)
    {
        GruppierungAmazonAccount amazonAccountInstance = StatistikSingleton<GruppierungAmazonAccount>.Instance;
        _amazonAccount = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(amazonAccountInstance, amazonAccountInstance.AmazonAccount, StatistikTabelle<TabelleAmazonBestellung>.Instance.AmazonBestellungUserId);
        _bestellungAmazonAccountFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.AmazonAccountFilter);
        AddJoin(joins.Concat(
        [
            new TabellenJoinModel(StatistikTabelle<TabelleAmazonBestellung>.Instance.OrderId, zielSpalteInfo)
        ]), _amazonAccount, _bestellungAmazonAccountFilter);
    }

    /// <summary>
    /// eBay users are resolved through a derived table aliased "EbayUser" rather than a plain table
    /// join, and the user table is then joined onto that alias.
    /// </summary>
    private void CreateEbayAccountAuswahlFilter(TabellenSpalteInfo zielSpalteInfo, params ITabellenJoinModel[] joins)
    {
        GruppierungEbayUserId ebayAccountInstance = StatistikSingleton<GruppierungEbayUserId>.Instance;
        _ebayUser = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(ebayAccountInstance, ebayAccountInstance.EbayAccount, StatistikTabelle<TabelleEbay_User>.Instance.EbayUserId);
        _bestellungEbayUserFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.BestellungEbayUserFilter);
        // These names are shared by the SQL text and the join definitions below, so the aliases in
        // the query and in the joins always match.
        const string contentHelperIdColumn = "kEbayUser";
        const string auftragIdColumn = "kBestellung";
        const string tableName = "EbayUser";
        
        // The subselect yields one row per distinct pair of order id and eBay user id; the user id
        // comes from the transaction and, when that is NULL, from the listed item, which the LEFT
        // JOIN keeps optional. Example: a transaction with no user id whose item has user 7 yields
        // (order, 7).
        SubSelectJoinTabellenModel joinModel = SubSelectJoinTabellenModel.ErzeugeNeu(
            $"""

             SELECT DISTINCT 
                 {StatistikTabelle<TabelleEbay_Transaction>.Instance.BestellungId.QualifiedName} AS {auftragIdColumn}, 
                 ISNULL({StatistikTabelle<TabelleEbay_Transaction>.Instance.EbayUserId.QualifiedName}, {StatistikTabelle<TabelleEbay_Item>.Instance.EbayUserId.QualifiedName}) AS {contentHelperIdColumn}
             FROM {StatistikTabelle<TabelleEbay_Transaction>.Instance.TabellenName}
             LEFT JOIN {StatistikTabelle<TabelleEbay_Item>.Instance.TabellenName} ON {StatistikTabelle<TabelleEbay_Item>.Instance.ItemId.QualifiedName} = {StatistikTabelle<TabelleEbay_Transaction>.Instance.ItemId.QualifiedName}
             """, tableName, auftragIdColumn, zielSpalteInfo);
        // Order matters: the subselect is joined on kBestellung = target first, and only then can
        // TabelleEbay_User.EbayUserId be joined to EbayUser.kEbayUser, declared as an Int column
        // of the alias.
        AddJoin(joins.Concat(
        [
            joinModel,
            new TabellenJoinModel(StatistikTabelle<TabelleEbay_User>.Instance.EbayUserId,
                new TabellenSpalteInfo(tableName, tableName + "." + contentHelperIdColumn, Datenzugriffsschicht.Datentypen.SpaltenDatenTyp.Int))
        ]), _ebayUser, _bestellungEbayUserFilter);
    }

    private void CreateVersandlandAuswahlFilter(TabellenSpalteInfo zielSpalteInfo, params ITabellenJoinModel[] joins)
    {
        GruppierungVersandlandIso versandLandInstance = StatistikSingleton<GruppierungVersandlandIso>.Instance;
        _versandLand = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(versandLandInstance, versandLandInstance.AuswahlLandName, zielSpalteInfo);
        _bestellungVersandlandFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.VersandlandFilter, zielSpalteInfo);
        AddJoin(joins, _versandLand, _bestellungVersandlandFilter);
    }

    private void CreateVersandsartAuswahlFilter(TabellenSpalteInfo zielSpalteInfo, params ITabellenJoinModel[] joins)
    {
        GruppierungVersandart versandartInstance = StatistikSingleton<GruppierungVersandart>.Instance;
        _versandart = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(versandartInstance, versandartInstance.VersandartName, zielSpalteInfo);
        _bestellungVersandartenFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.BestellungVersandartFilter, zielSpalteInfo);
        AddJoin(joins, _versandart, _bestellungVersandartenFilter);
    }

    /// <summary>
    /// Takes no caller joins; the field and filter both target the address table's Iso column and
    /// reach it through the address table's id column joined to idSpalteInfo (an order id or
    /// invoice id, depending on mode).
    /// </summary>
    private void CreateLieferadresseAuswahlFilter(TabellenSpalteInfo idSpalteInfo, IStatistikAdressTabelle adressTabelle)
    {
        GruppierungLieferadresseLand landLieferadresseInstance = StatistikSingleton<GruppierungLieferadresseLand>.Instance;
        _landLieferadresse = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(landLieferadresseInstance, landLieferadresseInstance.AuswahlLandName, adressTabelle.Iso);
        // The field receives a join model object, while the filter below is given the two columns
        // and builds its own join from them.
        _landLieferadresse.AddJoin(TabellenJoinModel.ErzeugeNeu(adressTabelle.IdSpalteInfo, idSpalteInfo));
        _lieferadresseFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.LieferadresseLandFilter, adressTabelle.Iso);
        _lieferadresseFilter.AddJoin(adressTabelle.IdSpalteInfo, idSpalteInfo);
    }

    /// <summary>
    /// Same shape as the delivery-address pair, but with the invoice-address grouping and filter;
    /// the filter call passes an explicit false as its third argument.
    /// </summary>
    public void CreateRechnungsadresseAuswahlFilter(TabellenSpalteInfo idSpalteInfo, IStatistikAdressTabelle adressTabelle)
    {
        GruppierungRechnungsadresseLand landRechnungsadresseInstance = StatistikSingleton<GruppierungRechnungsadresseLand>.Instance;
        _landRechnungsadresse = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(landRechnungsadresseInstance, landRechnungsadresseInstance.AuswahlLandName, adressTabelle.Iso);
        _landRechnungsadresse.AddJoin(TabellenJoinModel.ErzeugeNeu(adressTabelle.IdSpalteInfo, idSpalteInfo));
        _rechnungsadresseFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.RechnungsadresseLandFilter, adressTabelle.Iso);
        _rechnungsadresseFilter.AddJoin(adressTabelle.IdSpalteInfo, idSpalteInfo, false);
    }

    /// <summary>
    /// Shop is bound to the target column; in invoice mode that column is on the order table, so
    /// the caller's join chain is applied to both the field and the filter.
    /// </summary>
    private void CreateShopAuswahlFilter(TabellenSpalteInfo zielSpalteInfo, params ITabellenJoinModel[] joins)
    {
        GruppierungShop shopInstance = StatistikSingleton<GruppierungShop>.Instance;
        _shop = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(shopInstance, shopInstance.ShopName, zielSpalteInfo);
        _bestellungShopFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.BestellungShopFilter, zielSpalteInfo);
        AddJoin(joins, _shop, _bestellungShopFilter);
    }

    /// <summary>
    /// Language has a filter only; no selectable field exists for it, so Auswahlfelder has no
    /// language entry.
    /// </summary>
    private void CreateSpracheAuswahlFilter(TabellenSpalteInfo zielSpalteInfo)
    {
        _bestellungSpracheFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.BestellungSprachenFilter, zielSpalteInfo);
    }

    /// <summary>
    /// Adds each join, in sequence order, to whichever of the two targets is non-null. If both are
    /// null the sequence is never enumerated; otherwise it is enumerated exactly once, so lazy
    /// Concat results are safe to pass.
    /// </summary>
    private void AddJoin(IEnumerable<ITabellenJoinModel> joins, AuswaehlbaresFeld? auswaehlbaresFeld = null, StatistikModulFilter? statistikModulFilter = null)
    {
        if (auswaehlbaresFeld is not null || statistikModulFilter is not null)
        {
            foreach (ITabellenJoinModel join in joins)
            {
                auswaehlbaresFeld?.AddJoin(join);
                statistikModulFilter?.AddJoin(join);
            }
        }
    }

    /// <summary>
    /// Builds a new list of the thirteen current fields on every access; changing the list has no
    /// effect on the group, but its items are the live field objects.
    /// </summary>
    public List<AuswaehlbaresFeld> Auswahlfelder
        => [_amazonAccount, _ebayUser, _versandLand, _benutzer, _plattform, _plattformTyp, _versandart, _farbkodierung, _zahlungsart, _firma, _shop, _landLieferadresse, _landRechnungsadresse];

    /// <summary>
    /// New list of the fourteen current filters on every access, with the same shared-object
    /// behaviour as Auswahlfelder.
    /// </summary>
    public List<StatistikModulFilter> Kategoriefilter
        =>
            [
                _bestellungFarbkodierungenFilter,
                _bestellungFirmaFilter,
                _bestellungPlattformenFilter,
                _bestellungPlattformTypFilter,
                _bestellungShopFilter,
                _bestellungVersandartenFilter,
                _bestellungZahlungsartenFilter,
                _bestellungBenutzerFilter,
                _bestellungVersandlandFilter,
                _rechnungsadresseFilter,
                _lieferadresseFilter,
                _bestellungEbayUserFilter,
                _bestellungAmazonAccountFilter,
                _bestellungSpracheFilter
            ];

    /// <summary>
    /// Creates one join and appends the same instance after the existing joins of every current
    /// field and filter, linking the whole group to another table. The join sits on the current
    /// objects only, so it must be added again after ChangeToRechnungModus or any Create call
    /// replaces them.
    /// </summary>
    public void AddVerbindungsjoin(TabellenSpalteInfo joinspalte, TabellenSpalteInfo ausgangsspalte, bool setAsLeftJoin = false)
    {
        TabellenJoinModel join = TabellenJoinModel.ErzeugeNeu(joinspalte, ausgangsspalte, setAsLeftJoin);
        foreach (AuswaehlbaresFeld auswahlfeld in Auswahlfelder)
        {
            auswahlfeld.AddJoin(join);
        }
        foreach (StatistikModulFilter filter in Kategoriefilter)
        {
            filter.AddJoin(join);
        }
    }
}
