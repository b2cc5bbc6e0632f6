/*
 * Describes grouping by company, keyed on the FirmaId column of the Firma table. It exposes the
 * company-name selection column and a fallback label for rows without a company, and it requires
 * the settings-information right.
 */
using System.Collections.Generic;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Firma;

/// <summary>
/// GruppierungsFeld Klasse für Tabelle 'Firma'
/// </summary>
internal class GruppierungFirmaId : StatistikSingleton<GruppierungFirmaId>, IGruppierungsfeld, IIstRechteAbhaengig
{
    #region Properties

    /// <summary>
    /// The enum value FirmaId identifies this field; Name is only its text label.
    /// </summary>
    public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.FirmaId;

    public string Name => "Firma";

    public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleFirma>.Instance.FirmaId;
    public string KeineAngabeText => "Keine Firma";

    /// <summary>  
    /// Gibt die IReadOnlyList der benötigten Rechte wieder
    /// </summary>  
    public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>
    {
        Recht.WAWI_EINSTELLUNGEN_INFORMATIONEN
    };

    /// <summary>
    /// Declared after the rights list but still inside the Properties region; it reads the
    /// selection singleton on every access.
    /// </summary>
    public AuswahlFirmaName FirmaName => StatistikSingleton<AuswahlFirmaName>.Instance;
    #endregion
}
