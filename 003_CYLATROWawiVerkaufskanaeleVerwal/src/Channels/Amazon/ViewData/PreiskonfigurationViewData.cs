using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.ListView.Contracts.Annotations;
using CYLATRO.Wawi.Verkaufskanaele.Properties;


#pragma warning disable SA1402

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData;


using System.ComponentModel.DataAnnotations;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData.Grid;
/// <summary>
/// Grid row for business-customer price settings of one marketplace and region.
/// </summary>
internal class PreiskonfigurationViewData : VerwaltungViewModelBase
{
    [ListViewColumnSettings(isVisible: false, useExcelText: false)]
    internal IPreiskonfigurationModel PreiskonfigurationModel { get; }

    internal PreiskonfigurationViewData(IPreiskonfigurationModel preiskonfigurationModel)
    {
        PreiskonfigurationModel = preiskonfigurationModel;
        // The selectable customer groups are copied once here, so later changes to the model's
        // group list do not reach this row.
        KundengruppeKeyList = preiskonfigurationModel.KundenGruppen.Select(item => new KundengruppeViewData(item.Key, item.Name)).ToList();
    }

    [ListViewColumnSettings(isVisible: false, useExcelText: false)]
    public int Id => PreiskonfigurationModel.Id;

    [ListViewColumnSettings(isVisible: false, useExcelText: false)]
    public IList<KundengruppeViewData> KundengruppeKeyList { get; }


    [ListViewColumnSettings(order: 1, width: 100)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.Amazon_Business_B2bEinstellungen_ListView_Marktplatz))]
    public string PlattformName => PreiskonfigurationModel.PlattformName;

    [ListViewColumnSettings(order: 2, width: 80)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.Amazon_Business_B2bEinstellungen_ListView_Region))]
    public string RegionName => PreiskonfigurationModel.RegionName;

    [ListViewColumnSettings(order: 3, width: 150)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.Amazon_Business_B2bEinstellungen_ListView_Kundengruppe))]
    [Editable(true)]
    public KundenGruppeKey KundengruppeKey
    {
        // A key with kKundenGruppe of zero or less means no group is set and is shown as null,
        // leaving the cell empty.
        get => PreiskonfigurationModel.KundenGruppeKey.kKundenGruppe <= 0 ? null : PreiskonfigurationModel.KundenGruppeKey;
        set => PreiskonfigurationModel.KundenGruppeKey = value;
    }

    [ListViewColumnSettings(order: 4, width: 80)]
    [Editable(true)]
    [Display(ResourceType = typeof(VerkaufswegeResources), Name = nameof(VerkaufswegeResources.Amazon_Business_B2bEinstellungen_ListView_Preisglaettung))]
    public bool PreisglaettungAktiv
    {
        get => PreiskonfigurationModel.PreisglaettungAktiv;
        set => PreiskonfigurationModel.PreisglaettungAktiv = value;
    }
}
