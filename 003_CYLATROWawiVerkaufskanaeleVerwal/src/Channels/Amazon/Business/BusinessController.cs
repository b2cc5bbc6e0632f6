/*
 * Lets an Amazon account editor show and change five B2B customer group selections (CoUk, De, Es,
 * Fr, It). BuildViewModel keeps the session data and copies the account's current selections into
 * a new BusinessViewModel. LoadDataIntoEditor then binds that view model and the account and
 * refreshes the customer group list, which is read from the session data. AcceptChanges copies the
 * five selections back onto the account. The calls need this order: BuildViewModel first, then
 * LoadDataIntoEditor, then AcceptChanges.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Mvvm.ViewModel;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Business
{
    internal class BusinessController : WawiContentControllerBase<BusinessViewModel>, IAmazonAccountDetailController
    {
        /// <summary>
        /// Set only by BuildViewModel and read by GetKundenGruppen, so refreshing the group list
        /// before BuildViewModel runs would dereference null.
        /// </summary>
        private AmazonAccountEditorSessionData _sessionData;

        public void LoadDataIntoEditor(AmazonAccount account, IViewModel viewModel)
        {
            // The "as" cast yields null for any other view model type, and the next line would
            // then throw a NullReferenceException.
            ViewModel = viewModel as BusinessViewModel;
            _currentAccount = account;

            // The list was created with GetKundenGruppen as its source, so this step relies on the
            // session data stored by BuildViewModel.
            ViewModel.CustomerGroupViewItems.RefreshData();
        }

        /// <summary>
        /// This is the object AcceptChanges writes into, and only LoadDataIntoEditor assigns it.
        /// </summary>
        private AmazonAccount _currentAccount;

        public IViewModel BuildViewModel(AmazonAccountEditorSessionData sessionData, AmazonAccount account)
        {
            _sessionData = sessionData;

            // SellerName is copied for display only, because AcceptChanges writes back just the
            // five group selections.
            return new BusinessViewModel
            {
                SellerName = account.SellerName,

                SelectedB2BCustomerGroupCoUkViewModel = account.SelectedB2BCustomerGroupCoUk,
                SelectedB2BCustomerGroupDeViewModel = account.SelectedB2BCustomerGroupDe,
                SelectedB2BCustomerGroupEsViewModel = account.SelectedB2BCustomerGroupEs,
                SelectedB2BCustomerGroupFrViewModel = account.SelectedB2BCustomerGroupFr,
                SelectedB2BCustomerGroupItViewModel = account.SelectedB2BCustomerGroupIt,

                CustomerGroupViewItems = new ObservableDataSource<KundengruppeViewData>(GetKundenGruppen)
            };
        }

        public void AcceptChanges()
        {
            _currentAccount.SelectedB2BCustomerGroupCoUk = ViewModel.SelectedB2BCustomerGroupCoUkViewModel;
            _currentAccount.SelectedB2BCustomerGroupDe = ViewModel.SelectedB2BCustomerGroupDeViewModel;
            _currentAccount.SelectedB2BCustomerGroupEs = ViewModel.SelectedB2BCustomerGroupEsViewModel;
            _currentAccount.SelectedB2BCustomerGroupFr = ViewModel.SelectedB2BCustomerGroupFrViewModel;
            _currentAccount.SelectedB2BCustomerGroupIt = ViewModel.SelectedB2BCustomerGroupItViewModel;
        }

        /// <summary>
        /// Turns each available group into a key and name entry, and ToList stores one snapshot per
        /// refresh.
        /// </summary>
        private IEnumerable<KundengruppeViewData> GetKundenGruppen()
        {
            return _sessionData.AvailableKundenGruppen
                .Select(x => new KundengruppeViewData(x.KundenGruppeKey, x.Name))
                .ToList();
        }
    }
}
