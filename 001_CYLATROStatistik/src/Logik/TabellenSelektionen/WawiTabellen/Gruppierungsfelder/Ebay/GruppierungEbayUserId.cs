/*
 * Describes grouping by eBay account, keyed on the EbayUserId column of the Ebay_User table. It
 * exposes the account selection column, a fallback label for rows without an account, and the
 * marketplace-overview right as its only requirement.
 */
using System.Collections.Generic;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Ebay;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Ebay;

/// <summary>
/// GruppierungsFeld Klasse für Tabelle 'Ebay_User'
/// </summary>
internal class GruppierungEbayUserId : StatistikSingleton<GruppierungEbayUserId>, IGruppierungsfeld, IIstRechteAbhaengig
{
    #region Properties

    public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.EbayUserAccountId;

    public AuswahlEbayAccount EbayAccount => StatistikSingleton<AuswahlEbayAccount>.Instance;
    /// <summary>
    /// Ignores the given selection field and returns a fresh empty list on every call, so no extra
    /// joins are added for any field and callers can change the result freely.
    /// </summary>
    public List<ITabellenJoinModel> GetJoinsByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
    {
        return new List<ITabellenJoinModel>();
    }

    public string Name => "Ebay";

    public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleEbay_User>.Instance.EbayUserId;
    #endregion

    public string KeineAngabeText => "Kein Account";

    /// <summary>  
    /// Gibt die IReadOnlyList der benötigten Rechte wieder
    /// </summary>  
    public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>
    {
        Recht.STATSITIK_MARKETPLACEUEBERSICHT
    };
}
