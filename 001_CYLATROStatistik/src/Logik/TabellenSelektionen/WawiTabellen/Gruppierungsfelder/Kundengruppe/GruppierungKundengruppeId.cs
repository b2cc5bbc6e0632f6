/*
 * Describes grouping by customer group, keyed on the KundengruppeId column of the
 * TabelleKundegruppe table. It exposes the customer-group selection column and a fallback label
 * for rows without a group, and it requires the customer-overview right.
 */
using System.Collections.Generic;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Kundengruppe;

/// <summary>
/// GruppierungsFeld Klasse für Tabelle 'Kundengruppe'
/// </summary>
internal class GruppierungKundengruppeId : StatistikSingleton<GruppierungKundengruppeId>, IGruppierungsfeld, IIstRechteAbhaengig
{
    #region Properties

    public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.KundengruppeId;

    public string Name => "Kundengruppe";

    public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleKundegruppe>.Instance.KundengruppeId;
    /// <summary>
    /// Text returned in place of a group value for rows that have no customer group.
    /// </summary>
    public string KeineAngabeText => "Keine Kundengruppe";

    /// <summary>
    /// Holds no state of its own; each read returns
    /// StatistikSingleton&lt;AuswahlKundengruppe&gt;.Instance.
    /// </summary>
    public AuswahlKundengruppe Kundengruppe => StatistikSingleton<AuswahlKundengruppe>.Instance;
    #endregion

    /// <summary>  
    /// Gibt die IReadOnlyList der benötigten Rechte wieder
    /// </summary>  
    public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>
    {
        Recht.STATISTIK_KUNDENUEBERSICHT
    };
}
