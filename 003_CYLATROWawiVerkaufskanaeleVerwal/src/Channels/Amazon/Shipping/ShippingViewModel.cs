/*
 * Holds what the shipping settings view binds to: the seller name, the two option lists and one
 * selected shipping-method key per delivery type. ShippingController fills it in BuildViewModel,
 * may replace selections in LoadDataIntoEditor and reads the five keys back in AcceptChanges.
 * Every setter goes through SetField from ViewModelBase rather than assigning its field directly.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Mvvm.ViewModel;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Shipping
{
    internal sealed class ShippingViewModel : ViewModelBase
    {
        #region Member

        private string _sellerName;
        /// <summary>
        /// Options for the standard, expedited and both day-based Prime selections, holding a
        /// placeholder entry when the session has no methods.
        /// </summary>
        private IDataSource<DeliveryMethodViewData> _availableVersandarten;
        /// <summary>
        /// Prime-flagged options only, used solely for the seller-fulfilled Prime selection.
        /// </summary>
        private IDataSource<DeliveryMethodViewData> _availablePrimeVersandarten;
        /// <summary>
        /// One selected key per delivery type. After loading, the controller makes each one match a
        /// key in its option list.
        /// </summary>
        private VersandartKey _selectedVersandartStandard;
        private VersandartKey _selectedVersandartSchnellversand;
        private VersandartKey _selectedVersandartNextDayPrime;
        private VersandartKey _selectedVersandartSecondDayPrime;
        private VersandartKey _selectedVersandartSellerFulfilledPrime;

        #endregion

        #region Properties

        /// <summary>
        /// Display only, since the controller never copies it back to the account.
        /// </summary>
        public string SellerName
        {
            get => _sellerName;
            set => SetField(ref _sellerName, value);
        }

        public IDataSource<DeliveryMethodViewData> AvailableVersandarten
        {
            get => _availableVersandarten;
            set => SetField(ref _availableVersandarten, value);
        }

        public IDataSource<DeliveryMethodViewData> AvailablePrimeVersandarten
        {
            get => _availablePrimeVersandarten;
            set => SetField(ref _availablePrimeVersandarten, value);
        }

        public VersandartKey SelectedVersandartStandard
        {
            get => _selectedVersandartStandard;
            set => SetField(ref _selectedVersandartStandard, value);
        }

        public VersandartKey SelectedVersandartSchnellversand
        {
            get => _selectedVersandartSchnellversand;
            set => SetField(ref _selectedVersandartSchnellversand, value);
        }

        public VersandartKey SelectedVersandartNextDayPrime
        {
            get => _selectedVersandartNextDayPrime;
            set => SetField(ref _selectedVersandartNextDayPrime, value);
        }

        public VersandartKey SelectedVersandartSecondDayPrime
        {
            get => _selectedVersandartSecondDayPrime;
            set => SetField(ref _selectedVersandartSecondDayPrime, value);
        }

        public VersandartKey SelectedVersandartSellerFulfilledPrime
        {
            get => _selectedVersandartSellerFulfilledPrime;
            set => SetField(ref _selectedVersandartSellerFulfilledPrime, value);
        }

        #endregion
    }
}
