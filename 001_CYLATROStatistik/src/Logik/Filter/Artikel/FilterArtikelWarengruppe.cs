/*
 * Provides the product-group filter on the product-group id column. It lists all product groups
 * from the product-group list and adds an id-0 entry for articles that have no product group.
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

internal class FilterArtikelWarengruppe : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
{
    public string Name => AuswertungsEinstellungenResources.Filter_Artikel_Warengruppe;

    public TabellenSpalteInfo Spalte => StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleWarengruppe>.Instance.WarengruppeId;

    public string Beschreibung => string.Empty;

    public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.WarengruppeId;

    public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.DatawareHouse_Statistikfilter_Artikel];

    /// <summary>
    /// Id 0, labelled Keine Warengruppe, lets a selection target articles without a product group.
    /// This entry is supplied here rather than by LadeItems.
    /// </summary>
    protected override FilterItem? KeineAngabeItem => new FilterItem(0, "Keine Warengruppe");

    protected override List<FilterItem> LadeItems()
    {
        // Turns each product group returned by FindAll into an item made of its id and name.
        return cylatroWarengruppeList.FindAll().Select(x => new FilterItem(x.kWarengruppe, x.cName)).ToList();
    }
}
