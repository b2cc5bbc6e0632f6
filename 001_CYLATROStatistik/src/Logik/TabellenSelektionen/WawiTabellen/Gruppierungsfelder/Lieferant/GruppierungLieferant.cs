/*
 * Describes grouping by supplier, keyed on the LieferantId column of the Lieferant table. It
 * exposes the supplier-company selection column and a fallback label for rows without a supplier,
 * and it requires the supplier-overview right.
 */
using System.Collections.Generic;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Lieferant;

/// <summary>
/// GruppierungsFeld Klasse für Tabelle 'Lieferant'
/// </summary>
internal class GruppierungLieferant : StatistikSingleton<GruppierungLieferant>,  IGruppierungsfeld, IIstRechteAbhaengig
{
    #region Properties

    public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.Lieferant;

    public string Name => "Lieferant";

    public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleLieferant>.Instance.LieferantId;

    /// <summary>
    /// Text returned in place of a group value for rows that have no supplier.
    /// </summary>
    public string KeineAngabeText => "Kein Lieferant";

    /// <summary>
    /// Holds no state of its own; each read returns
    /// StatistikSingleton&lt;AuswahlLieferantenfirma&gt;.Instance.
    /// </summary>
    public AuswahlLieferantenfirma Lieferantenfirma => StatistikSingleton<AuswahlLieferantenfirma>.Instance;
    #endregion

    /// <summary>  
    /// Gibt die IReadOnlyList der benötigten Rechte wieder
    /// </summary>  
    public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>
    {
        Recht.STATISTIK_LIEFERANTENUEBERSICHT
    };
}
