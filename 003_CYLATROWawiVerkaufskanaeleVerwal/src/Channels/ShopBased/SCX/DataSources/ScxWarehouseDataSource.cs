/*
 * Lists warehouses for selection. It asks the common selector gateway for the available warehouses
 * and wraps each active one of the three allowed types in a WarehouseViewModel. No empty item is
 * added to the list.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.DataSources
{
    internal class ScxWarehouseDataSource : BasisDatenDataSource<WarehouseViewModel>
    {
        private readonly ICommonSelectorDataGateway _commonSelectorDataGateway;

        public ScxWarehouseDataSource(ICommonSelectorDataGateway commonSelectorDataGateway)
        {
            _commonSelectorDataGateway = commonSelectorDataGateway;
        }

        public override WarehouseViewModel EmptyItem { get; } = WarehouseViewModel.CreateEmptyItem();

        protected override IEnumerable<WarehouseViewModel> OnFetchData()
        {
            var allowedWarehousetypes = new[] { WarenlagerTyp.Lagerspezifisch, WarenlagerTyp.Auslagernd, WarenlagerTyp.Systemlager };

            // The gateway is called at once, but filtering and wrapping run only on enumeration.
            // An inactive Systemlager warehouse, or an active one of any other type, is left out.
            return _commonSelectorDataGateway.GetAvailableWarenlager().Where(w => allowedWarehousetypes.Contains(w.WarenlagerTyp) == true && w.Aktiv == true).Select(item => new WarehouseViewModel(item));
        }

        public override bool AddEmptyItemToList => false;


    }
}
