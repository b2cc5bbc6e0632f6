/*
 * Provides the manufacturer filter on the manufacturer id column. It lists every manufacturer from
 * the manufacturer list and adds one extra entry for articles that have no manufacturer.
 */
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Statistik.Logik.Filter.Artikel;

internal class FilterArtikelHersteller : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
{
    public string Name => AuswertungsEinstellungenResources.Filter_Artikel_Hersteller;

    public TabellenSpalteInfo Spalte => StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleHersteller>.Instance.HerstellerId;

    public string Beschreibung => string.Empty;

    public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.HerstellerId;

    public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.DatawareHouse_Statistikfilter_Artikel];

    /// <summary>
    /// Id 0, labelled Kein Hersteller, lets a selection include or exclude articles whose
    /// manufacturer id is 0. This entry comes from here rather than from the list built in
    /// LadeItems.
    /// </summary>
    protected override FilterItem? KeineAngabeItem => new FilterItem(0, "Kein Hersteller");

    protected override List<FilterItem> LadeItems()
    {
        // Maps each manufacturer returned by FindAll to an item of its id and name, with no
        // filtering.
        return cylatroHerstellerList.FindAll().Select(x => new FilterItem(x.kHersteller, x.cName)).ToList();
    }
}
