/*
 * Lets the user pick a shop for a named account. The constructor wraps the injected shop account
 * service in one ShopAccountDataSource, and OnInitialize gives that same instance to a new view
 * model. Refresh sets the account name, reloads the data source and resets the chosen shop key.
 * Refresh reads and writes ViewModel, so it relies on OnInitialize having run first.
 */
using System;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.OldConnector
{
    using CYLATRO.Shared.Extensions;
    using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
    using CYLATRO.Wawi.Contracts.Mvcvm.Factory;
    using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Shared;
    using CYLATRO.Wawi.Verkaufskanaele.Core.Extensions;
    using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

    internal class OldConnectorAssignmentController : WawiContentControllerBase<OldConnectorAssignmentViewModel>
    {
        #region fields

        private readonly ShopAccountDataSource _shopAccountDataSource;

        #endregion

        #region constructors

        public OldConnectorAssignmentController(ISimpleShopAccountService simpleShopAccountService)
        {
            simpleShopAccountService.ArgumentNotNull(nameof(simpleShopAccountService));
            // One instance serves the controller's whole lifetime, and the view model holds the
            // same object, so RefreshData reloads exactly what the view shows.
            _shopAccountDataSource = new ShopAccountDataSource(simpleShopAccountService);
        }

        #endregion

        #region methods

        /// <summary>
        /// Loads the list before it returns, so the caller shows it loaded and reads the user's choice.
        /// </summary>
        internal void Refresh(string accountName)
        {
            try
            {
                ViewModel.IsBusy = true;
                ViewModel.AccountName = accountName;

                _shopAccountDataSource.RefreshData();

                // Resets the choice to the empty item's key, or to null when the data source has
                // no empty item, so a choice made for an earlier account is not kept.
                ViewModel.SelectedShopKey = _shopAccountDataSource.EmptyItem?.Key;
            }
            finally
            {
                // This runs after success or any error, so busy is always cleared.
                ViewModel.IsBusy = false;
            }
        }

        #endregion

        #region overrides

        protected override void OnInitialize()
        {
            ViewModel = new OldConnectorAssignmentViewModel()
            {
                ShopAccountDataSource = _shopAccountDataSource,
            };
        }

        #endregion
    }
}
