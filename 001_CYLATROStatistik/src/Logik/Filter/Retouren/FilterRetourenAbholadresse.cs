/*
 * Supplies a text-valued statistics filter on the country ISO column of the return pickup address
 * table. It lists every country from cylatroLandList, with the ISO code as key and the country
 * name as label, and requires both the ViewAdressen and RpViewRetouren rights.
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

internal class FilterRetourenAbholadresse : TextItems, IStatistikfilter, IIstRechteAbhaengig
{
    public string Name => AuswertungsEinstellungenResources.Filter_Retoure_AbholadresseLand;

    /// <summary>
    /// Spalte forwards to RetoureAbholadresseLandSpalte, so both expose the same LandIso column.
    /// </summary>
    public TabellenSpalteInfo Spalte => RetoureAbholadresseLandSpalte;

    public string Beschreibung => string.Empty;
    public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.RetourenAbholadresseLandIso;

    public TabellenSpalteInfo RetoureAbholadresseLandSpalte => StatistikTabelle<TabelleRetoureAbholAdresse>.Instance.LandIso;
    public IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
        new List<BenutzerRecht>() { BenutzerRecht.ViewAdressen, BenutzerRecht.RpViewRetouren };

    /// <summary>
    /// Null means no entry for a missing country is offered.
    /// </summary>
    protected override FilterItem? KeineAngabeItem => null;

    protected override List<FilterItem> LadeItems()
    {
        return
            cylatroLandList.FindAll()
                .Select(land => new FilterItem(land.cISO, land.cName))
                .ToList();
    }
}
