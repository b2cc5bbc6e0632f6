/*
 * Supplies a statistics filter on the origin id column of TabelleRetouren. Its items come from the
 * members of the cylatroRmretoureBase.Herkunft enum rather than from a database table. It requires
 * the RpViewRetouren right and offers no empty entry.
 */
using System.Collections.Generic;
using CYLATRO.Framework.Core.Tools;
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

internal class FilterRetourenHerkunft : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
{
    public string Name => AuswertungsEinstellungenResources.Filter_Retoure_Herkunft;

    public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleRetouren>.Instance.HerkunftId;

    public string Beschreibung => string.Empty;
    public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.RetourenHerkunftId;
    public IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
        new List<BenutzerRecht>() { BenutzerRecht.RpViewRetouren };

    protected override FilterItem? KeineAngabeItem => null;

    protected override List<FilterItem> LadeItems()
    {
        List<FilterItem> items = new List<FilterItem>();
        // Each description is mapped back to its enum member. The member's integer value becomes
        // the item id and its display name becomes the label; for example, a member with value 2
        // yields an item with id 2.
        foreach (string description in EnumHelper.GetEnumDescriptions(typeof(cylatroRmretoureBase.Herkunft)))
        {
            cylatroRmretoureBase.Herkunft herkunft = EnumHelper.GetEnumFromDescription<cylatroRmretoureBase.Herkunft>(description);
            items.Add(new FilterItem((int)herkunft, EnumHelper.GetEnumDisplayname(herkunft)));
        }

        return items;
    }
}
