/*
 * Supplies a statistics filter on the user id column of TabelleRetouren. It offers every user from
 * cylatroBenutzerList as an item keyed by kBenutzer, and using the filter needs the ViewRetouren
 * right.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using cylatroDatabase.classes.cylatroDBClasses;

namespace CYLATRO.Statistik.Logik.Filter.Retouren;

internal class FilterRetoureBenutzer : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
{
    public string Name => AuswertungsEinstellungenResources.Filter_Retoure_Benutzer;

    public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleRetouren>.Instance.BenutzerId;

    public string Beschreibung => string.Empty;
    public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.RetoureBenutzerId;
    public IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
        new List<BenutzerRecht>() { BenutzerRecht.ViewRetouren };

    /// <summary>
    /// Id 0 stands for returns without a user. Its label is a fixed string, not a resource.
    /// </summary>
    protected override FilterItem KeineAngabeItem => new FilterItem(0, "Kein Benutzer");

    protected override List<FilterItem> LadeItems()
    {
        // Each user becomes one item, with kBenutzer as id and DisplayValue as label, in the order
        // FindAll returns them.
        return
            cylatroBenutzerList.FindAll()
                           .Select(benutzer => new FilterItem(benutzer.kBenutzer, benutzer.DisplayValue))
                           .ToList();
    }
}
