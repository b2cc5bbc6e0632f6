/*
 * Describes how statistics are grouped by user. The grouping key is the BenutzerId column of the
 * user table, and rows without a user get a fixed fallback label. It also exposes the user-name
 * selection column and requires one right, the user-management setting.
 */
using System.Collections.Generic;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Benutzer;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Benutzer;

/// <summary>
/// GruppierungsFeld Klasse für Tabelle 'Benutzer'
/// </summary>
internal class GruppierungBenutzer : StatistikSingleton<GruppierungBenutzer>, IGruppierungsfeld, IIstRechteAbhaengig
{
    #region Properties

    public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.Benutzer;

    public string Name => "Benutzer";

    public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleBenutzer>.Instance.BenutzerId;

    public string KeineAngabeText => "Kein Benutzer";

    public AuswahlBenutzerName AuswahlBenutzerName => StatistikSingleton<AuswahlBenutzerName>.Instance;
    #endregion

    /// <summary>  
    /// Gibt die IReadOnlyList der benötigten Rechte wieder
    /// </summary>  
    public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>
    {
        Recht.WAWI_EINSTELLUNGEN_BENUTZERVERWALTUNG
    };
}
