/*
 * Describes grouping by order colour, keyed on the BestellungColorId column of the BestellungColor
 * table. It exposes the colour-name selection column and a fallback label for rows without a
 * colour. It lists no required rights, and that empty list is rebuilt on every read.
 */
using System.Collections.Generic;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Farbkodierung;

/// <summary>
/// GruppierungsFeld Klasse für Tabelle 'BestellungColor'
/// </summary>
internal class GruppierungAuftragsfarbe : StatistikSingleton<GruppierungAuftragsfarbe>, IGruppierungsfeld, IIstRechteAbhaengig
{
    #region Properties

    public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.Auftragsfarbe;

    public string Name => "Auftragsfarbe";

    public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleBestellungColor>.Instance.BestellungColorId;

    /// <summary>
    /// Text returned in place of a group value for rows that have no order colour.
    /// </summary>
    public string KeineAngabeText => "Keine Auftragsfarbe";

    /// <summary>
    /// Holds no state of its own; each read returns
    /// StatistikSingleton&lt;AuswahlAuftragsfarbeName&gt;.Instance.
    /// </summary>
    public AuswahlAuftragsfarbeName AuftragsfarbeName => StatistikSingleton<AuswahlAuftragsfarbeName>.Instance;
    #endregion

    /// <summary>  
    /// Gibt die IReadOnlyList der benötigten Rechte wieder
    /// </summary>  
    public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>();
}
