/*
 * Describes grouping by customer postal code. The Postleitzahl column of the Kunde table is itself
 * the grouping key; it is exposed with the postal-code selection column and requires the
 * customer-overview right.
 */
using System.Collections.Generic;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.KundePlz;

/// <summary>
/// GruppierungsFeld Klasse für Kunden-PLZ
/// </summary>
internal class GruppierungKundenPlz : StatistikSingleton<GruppierungKundenPlz>, IGruppierungsfeld, IIstRechteAbhaengig
{
    #region Properties

    public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.KundenPlz;

    /// <summary>
    /// This text equals the Name of the customer-id grouping; the EindeutigeId value KundenPlz is
    /// what tells the two apart.
    /// </summary>
    public string Name => "Kunde";

    public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleKunde>.Instance.Postleitzahl;
    /// <summary>
    /// Returns null rather than a fallback label, as the customer-id grouping does.
    /// </summary>
    public string KeineAngabeText => null;

    public AuswahlKundePlz KundenPlz => StatistikSingleton<AuswahlKundePlz>.Instance;
    #endregion

    /// <summary>  
    /// Gibt die IReadOnlyList der benötigten Rechte wieder
    /// </summary>  
    public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>
    {
        Recht.STATISTIK_KUNDENUEBERSICHT
    };
}
