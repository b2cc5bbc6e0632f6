/*
 * Holds the editable values of the Amazon business page as bindable properties. These are the
 * seller name, the data source of customer groups, and one selected customer group key for each of
 * five marketplaces (CoUk, De, Es, Fr, It). Every setter assigns through SetField of ViewModelBase
 * instead of writing the field directly.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Mvvm.ViewModel;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Business
{
    /// <summary>
    /// Editing state for the business page: the seller name, the customer groups to choose from and
    /// the business customer group chosen per marketplace.
    /// </summary>
    internal sealed class BusinessViewModel : ViewModelBase
    {
        private string _sellerName;
        /// <summary>
        /// One data source of customer groups serves all five marketplace selections below.
        /// </summary>
        private IDataSource<KundengruppeViewData> _customerGroupViewItems;
        /// <summary>
        /// Each marketplace has its own field, so choosing a group for one marketplace leaves the
        /// other four unchanged.
        /// </summary>
        private KundenGruppeKey _selectedB2BCustomerGroupCoUkViewModel;
        private KundenGruppeKey _selectedB2BCustomerGroupDeViewModel;
        private KundenGruppeKey _selectedB2BCustomerGroupEsViewModel;
        private KundenGruppeKey _selectedB2BCustomerGroupFrViewModel;
        private KundenGruppeKey _selectedB2BCustomerGroupItViewModel;

        public string SellerName
        {
            get => _sellerName;
            set => SetField(ref _sellerName, value);
        }

        public IDataSource<KundengruppeViewData> CustomerGroupViewItems
        {
            get => _customerGroupViewItems;
            // Replacing the data source swaps the whole list of choices. The selected keys are
            // kept as they are and are not checked against the new list.
            set => SetField(ref _customerGroupViewItems, value);
        }

        public KundenGruppeKey SelectedB2BCustomerGroupCoUkViewModel
        {
            get => _selectedB2BCustomerGroupCoUkViewModel;
            set => SetField(ref _selectedB2BCustomerGroupCoUkViewModel, value);
        }

        public KundenGruppeKey SelectedB2BCustomerGroupDeViewModel
        {
            get => _selectedB2BCustomerGroupDeViewModel;
            set => SetField(ref _selectedB2BCustomerGroupDeViewModel, value);
        }

        public KundenGruppeKey SelectedB2BCustomerGroupEsViewModel
        {
            get => _selectedB2BCustomerGroupEsViewModel;
            set => SetField(ref _selectedB2BCustomerGroupEsViewModel, value);
        }

        public KundenGruppeKey SelectedB2BCustomerGroupFrViewModel
        {
            get => _selectedB2BCustomerGroupFrViewModel;
            set => SetField(ref _selectedB2BCustomerGroupFrViewModel, value);
        }

        public KundenGruppeKey SelectedB2BCustomerGroupItViewModel
        {
            get => _selectedB2BCustomerGroupItViewModel;
            set => SetField(ref _selectedB2BCustomerGroupItViewModel, value);
        }
    }
}
