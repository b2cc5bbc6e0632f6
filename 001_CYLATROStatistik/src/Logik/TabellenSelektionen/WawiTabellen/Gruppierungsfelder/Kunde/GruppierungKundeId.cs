/*
 * Describes grouping by customer, keyed on the KundeId column of the Kunde table. It exposes three
 * selection columns, for last name, customer number and first name, and requires the
 * customer-overview right.
 */
using System.Collections.Generic;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Kunde;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Kunde;

/// <summary>
/// GruppierungsFeld Klasse für Tabelle 'Kunde'
/// </summary>
internal class GruppierungKundeId : StatistikSingleton<GruppierungKundeId>, IGruppierungsfeld, IIstRechteAbhaengig
{
    #region Properties

    public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.KundeId;

    public string Name => "Kunde";

    public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleKunde>.Instance.KundeId;
    /// <summary>
    /// Returns null instead of a fallback label, unlike most other grouping fields here, which
    /// return a text for rows without a value.
    /// </summary>
    public string KeineAngabeText => null;

    /// <summary>
    /// Each of the three selection properties reads its singleton instance anew on every access and
    /// keeps no state.
    /// </summary>
    public AuswahlKundeNachname Nachname => StatistikSingleton<AuswahlKundeNachname>.Instance;

    public AuswahlKundeNummer Kundenummer => StatistikSingleton<AuswahlKundeNummer>.Instance;

    public AuswahlKundeVorname Vorname => StatistikSingleton<AuswahlKundeVorname>.Instance;
    #endregion

    /// <summary>  
    /// Gibt die IReadOnlyList der benötigten Rechte wieder
    /// </summary>  
    public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>
    {
        Recht.STATISTIK_KUNDENUEBERSICHT
    };
}
