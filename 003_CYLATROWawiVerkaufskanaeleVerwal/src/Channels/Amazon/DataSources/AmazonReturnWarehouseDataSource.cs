/*
 * Supplies the warehouses that can be chosen as Amazon return warehouses. It reads them from the
 * common selector gateway, keeps only active ones of three warehouse types, and wraps each in a
 * WarehouseViewModel. An empty item is defined, but the list is told not to include it.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources;

internal class AmazonReturnWarehouseDataSource : BasisDatenDataSource<WarehouseViewModel>
{
    private readonly ICommonSelectorDataGateway _commonSelectorDataGateway;

    public override WarehouseViewModel EmptyItem { get; } = WarehouseViewModel.CreateEmptyItem();


    public AmazonReturnWarehouseDataSource(ICommonSelectorDataGateway commonSelectorDataGateway)
    {
        _commonSelectorDataGateway = commonSelectorDataGateway;
    }

    /// <summary>
    /// False keeps EmptyItem out of the fetched list, so the user must pick a real warehouse.
    /// </summary>
    public override bool AddEmptyItemToList => false;

    protected override IEnumerable<WarehouseViewModel> OnFetchData()
    {
        // A warehouse of any type other than these three is dropped, even when it is active.
        WarenlagerTyp[] allowedWarehouseTypes =
        [
            WarenlagerTyp.Standard,
            WarenlagerTyp.FBA,
            WarenlagerTyp.Ebayweltweit
        ];

        // The gateway is called when this method runs, but filtering and wrapping happen only when
        // the result is enumerated. A warehouse must be both of an allowed type and active to
        // pass.
        return _commonSelectorDataGateway
            .GetAvailableWarenlager()
            .Where(w => allowedWarehouseTypes.Contains(w.WarenlagerTyp) && w.Aktiv)
            .Select(item => new WarehouseViewModel(item));
    }
}
