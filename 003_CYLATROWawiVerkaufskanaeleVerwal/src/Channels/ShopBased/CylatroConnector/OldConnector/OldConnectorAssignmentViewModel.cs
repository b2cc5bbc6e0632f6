/*
 * Holds the state the assignment view binds to: the account name, the shared shop list, a busy
 * flag and the chosen shop key. Each setter stores its value through SetField.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.OldConnector
{
    using CYLATRO.Data.Contracts.Keys;
    using CYLATRO.Mvvm.ViewModels;
    using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

    internal sealed class OldConnectorAssignmentViewModel : DeprecatedViewModelBase
    {
        #region fields

        private string _accountName;

        private ShopAccountDataSource _shopAccountDataSource;

        private bool _isBusy;

        private ShopKey _selectedShopKey;

        #endregion

        #region properties

        public string AccountName
        {
            get => _accountName;
            internal set => this.SetField(ref _accountName, value);
        }

        public ShopAccountDataSource ShopAccountDataSource
        {
            get => _shopAccountDataSource;
            internal set => this.SetField(ref _shopAccountDataSource, value);
        }

        public bool IsBusy
        {
            get => _isBusy;
            internal set => this.SetField(ref _isBusy, value);
        }

        public ShopKey SelectedShopKey
        {
            get => _selectedShopKey;
            // This is the only public setter, so a binding in the view can write the user's choice
            // back, while the other properties are set only from inside this assembly.
            set => SetField(ref _selectedShopKey, value);
        }

        #endregion
    }
}
