/*
 * Supplies a text-valued statistics filter on the name column of TabelleRetourengrundSprache. It
 * lists return reasons from cylatroRmgrundspracheList in the standard language, requires the
 * RpViewRetouren right and has no empty entry.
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

internal class FilterRetourengrund : TextItems, IStatistikfilter, IIstRechteAbhaengig
{
    public IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
        new List<BenutzerRecht>() { BenutzerRecht.RpViewRetouren };

    public string Name => AuswertungsEinstellungenResources.Filter_Retoure_Grund;

    public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleRetourengrundSprache>.Instance.Name;
    public string Beschreibung => string.Empty;
    public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.RetourengrundId;

    protected override FilterItem? KeineAngabeItem => null;

    protected override List<FilterItem> LadeItems()
    {
        // Only rows whose kSprache equals the standard language's are kept, so labels appear in
        // that language and rows for other languages add no entries. Each item uses kRMGrund as id
        // and cName as label.
        return
            cylatroRmgrundspracheList.FindAll()
                .Where(x => x.kSprache == cylatroSpracheusedList.Standard.kSprache)
                .Select(x => new FilterItem(x.kRMGrund, x.cName))
                .ToList();
    }
}
