/*
 * Describes grouping supplier orders by status, keyed on the StatusId column of the
 * Lieferantenbestellung table. It exposes the status selection column and a fallback label for
 * orders without a status. It lists no required rights, and that empty list is rebuilt on every
 * read.
 */
using System.Collections.Generic;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Lieferantenbestellungsstatus;

/// <summary>
/// GruppierungsFeld Klasse für Tabelle 'Lieferantenbestellung'
/// </summary>
internal class GruppierungLieferantenbestellungStatus : StatistikSingleton<GruppierungLieferantenbestellungStatus>, IGruppierungsfeld, IIstRechteAbhaengig
{
    #region Properties

    public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.LieferantenbestellungStatus;

    public string Name => "Status (Lieferantenbestellung)";

    /// <summary>
    /// The key is the status id column itself, read from the table singleton on every access.
    /// </summary>
    public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleLieferantenbestellung>.Instance.StatusId;

    /// <summary>
    /// Text returned in place of a group value for orders that have no status.
    /// </summary>
    public string KeineAngabeText => "Kein Status";

    public AuswahlLieferantenBestellungStatus Status => StatistikSingleton<AuswahlLieferantenBestellungStatus>.Instance;
    #endregion

    /// <summary>  
    /// Gibt die IReadOnlyList der benötigten Rechte wieder
    /// </summary>  
    public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>();
}
