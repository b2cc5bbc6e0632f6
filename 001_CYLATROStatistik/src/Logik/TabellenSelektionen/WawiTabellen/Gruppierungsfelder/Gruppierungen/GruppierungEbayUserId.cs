/*
 * Groups evaluation rows by the eBay user id in TabelleEbay_User, exposes the shared
 * AuswahlEbayAccount selection field and requires right STAT_AUSWERTUNG_21_06.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Ebay;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungEbayUserId : Gruppierungsfeld<GruppierungEbayUserId>
{
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.EbayUserAccountId;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Ebay;
    public AuswahlEbayAccount EbayAccount => AuswahlEbayAccount.Instance;
    public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleEbay_User>.Instance.EbayUserId;
    public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Ebay_KeineAngabe;

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
    [
        BenutzerRecht.STAT_AUSWERTUNG_21_06
    ];

    /// <summary>
    /// Ignores its argument and returns a new empty list, so no selection field brings extra joins
    /// into this grouping. The method has this signature, but the class does not declare
    /// ISetztJoins.
    /// </summary>
    public List<ITabellenJoinModel> GetJoinsByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
    {
        return [];
    }
}
