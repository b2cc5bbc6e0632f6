/*
 * Supplies a statistics filter on the company id column of TabelleRetouren. It lists every company
 * from cylatroFirmaList by kFirma with its DisplayValue, and requires the ViewFirma right.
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

internal class FilterRetourenFirma : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
{
    public string Name => AuswertungsEinstellungenResources.Filter_Retoure_Firma;

    public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleRetouren>.Instance.FirmaId;

    public string Beschreibung => string.Empty;
    public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.RetourenFirmaId;
    public IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
        new List<BenutzerRecht>() { BenutzerRecht.ViewFirma };

    /// <summary>
    /// Id 0 represents returns with no company. The label is a hard-coded string rather than a
    /// resource.
    /// </summary>
    protected override FilterItem KeineAngabeItem => new FilterItem(0, "Keine Firma");

    protected override List<FilterItem> LadeItems()
    {
        // No row is skipped, so the items mirror FindAll's result one-to-one and in its order.
        return
            cylatroFirmaList.FindAll()
                .Select(firma => new FilterItem(firma.kFirma, firma.DisplayValue))
                .ToList();
    }
}
