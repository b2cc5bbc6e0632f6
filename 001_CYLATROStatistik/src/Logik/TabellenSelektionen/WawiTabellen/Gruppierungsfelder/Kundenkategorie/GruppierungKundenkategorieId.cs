/*
 * Describes grouping by customer category, keyed on the KundenkategorieId column of the
 * TabelleKundekategorie table. It exposes the category selection column and a fallback label for
 * rows without a category, and it requires the customer-overview right.
 */
using System.Collections.Generic;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Kundenkategorie;

/// <summary>
/// GruppierungsFeld Klasse für Tabelle 'Kundenkategorie'
/// </summary>
internal class GruppierungKundenkategorieId : StatistikSingleton<GruppierungKundenkategorieId>, IGruppierungsfeld, IIstRechteAbhaengig
{
    #region Properties

    public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.KundenkategorieId;

    public string Name => "Kundenkategorie";

    public TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleKundekategorie>.Instance.KundenkategorieId;
    /// <summary>
    /// Text returned in place of a group value for rows that have no customer category.
    /// </summary>
    public string KeineAngabeText => "Keine Kundenkategorie";

    /// <summary>
    /// Holds no state of its own; each read returns
    /// StatistikSingleton&lt;AuswahlKundenkategorie&gt;.Instance.
    /// </summary>
    public AuswahlKundenkategorie Kategorie => StatistikSingleton<AuswahlKundenkategorie>.Instance;
    #endregion

    /// <summary>  
    /// Gibt die IReadOnlyList der benötigten Rechte wieder
    /// </summary>  
    public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>
    {
        Recht.STATISTIK_KUNDENUEBERSICHT
    };
}
