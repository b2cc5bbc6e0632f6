/*
 * Statistics filter on the article condition column, offering one item per condition name in the
 * standard language plus an item for articles without a condition, and available only with the
 * matching user right.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using cylatroDatabase.classes.cylatroDBClasses;

namespace CYLATRO.Statistik.Logik.Filter.Artikel;

internal class FilterArtikelZustand : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
{
    #region Properties
    
    [Browsable(false)]
    public string Name => AuswertungsEinstellungenResources.Filter_Artikel_Zustand;

    [Browsable(false)]
    public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleArtikel>.Instance.ZustandId;

    [Browsable(false)]
    public string Beschreibung => string.Empty;

    public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.ZustandId;

    #endregion

    #region Methods
    
    /// <summary>
    /// Builds a new list on every read, holding only the right for article-condition statistics.
    /// </summary>
    public IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
        new List<BenutzerRecht>() { BenutzerRecht.StatistikArtikelZustand };

    /// <summary>
    /// Uses id 0 for articles that have no condition, alongside the ids loaded by LadeItems.
    /// </summary>
    protected override FilterItem KeineAngabeItem => new FilterItem(0, "Kein Zustand");

    /// <summary>
    /// Loads every condition-name entry, keeps those in the standard language and maps each to an
    /// item with its condition id and name.
    /// </summary>
    protected override List<FilterItem> LadeItems()
    {
        return cylatroZustandspracheList
            .FindAll()
            .Where(x => x.kSprache == cylatroSpracheusedList.Standard.kSprache)
            .Select(x => new FilterItem(x.kZustand, x.cName)).ToList();
    }

    #endregion
}
