/*
 * Shows a price configuration model as a grid row with platform, region, customer group and
 * price-smoothing columns. The group and smoothing edits pass straight through to the model. The
 * list of selectable customer groups is built once, when the row is created.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Wawi.Verkaufskanaele.Properties;


#pragma warning disable SA1402

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData;


using System.ComponentModel.DataAnnotations;
internal class PreiskonfigurationViewData : VerwaltungViewModelBase
{
    [ListViewColumnSettings(isVisible: false)]
    internal IPreiskonfigurationModel PreiskonfigurationModel { get; }

    internal PreiskonfigurationViewData(IPreiskonfigurationModel preiskonfigurationModel)
    {
        PreiskonfigurationModel = preiskonfigurationModel;
        // A snapshot of the model's groups at construction time, so groups added to the model
        // later do not appear in this list.
        KundengruppeKeyList = preiskonfigurationModel.KundenGruppen.Select(item => new KundengruppeViewData(item.Key, item.Name)).ToList();
    }

    [ListViewColumnSettings(isVisible: false)]
    public int Id => PreiskonfigurationModel.Id;

    [ListViewColumnSettings(isVisible: false)]
    public IList<KundengruppeViewData> KundengruppeKeyList { get; }


    [ListViewColumnSettings(isVisible: true, visibleIndex: 1, columnWidth: 100)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.Amazon_Business_B2bEinstellungen_ListView_Marktplatz))]
    public string PlattformName => PreiskonfigurationModel.PlattformName;

    [ListViewColumnSettings(isVisible: true, visibleIndex: 2, columnWidth: 80)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.Amazon_Business_B2bEinstellungen_ListView_Region))]
    public string RegionName => PreiskonfigurationModel.RegionName;

    [ListViewColumnSettings(isVisible: true, visibleIndex: 3, columnWidth: 150)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.Amazon_Business_B2bEinstellungen_ListView_Kundengruppe))]
    [Editable(true)]
    public KundenGruppeKey KundengruppeKey
    {
        // A key whose kKundenGruppe is zero or negative counts as no selection and is returned as
        // null, so the cell shows empty. For example, 0 gives null and 5 gives the key. The setter
        // stores whatever it gets, null included.
        get => PreiskonfigurationModel.KundenGruppeKey.kKundenGruppe <= 0 ? null : PreiskonfigurationModel.KundenGruppeKey;
        set => PreiskonfigurationModel.KundenGruppeKey = value;
    }

    [ListViewColumnSettings(isVisible: true, visibleIndex: 4, columnWidth: 80)]
    [Editable(true)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.Amazon_Business_B2bEinstellungen_ListView_Preisglaettung))]
    public bool PreisglaettungAktiv
    {
        get => PreiskonfigurationModel.PreisglaettungAktiv;
        // Writes directly to the model without raising a change notification, unlike the setters
        // that go through Set.
        set => PreiskonfigurationModel.PreisglaettungAktiv = value;
    }
}
