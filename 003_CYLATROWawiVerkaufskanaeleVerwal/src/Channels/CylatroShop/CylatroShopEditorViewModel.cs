/*
 * Holds the editable state of one shop sales channel for the editor view: connection data, company
 * and root category, option flags, selected languages, currencies and customer groups, and the
 * activated modules. Every property goes through SetField. The connection-related setters
 * (License, URL, SyncName, SyncPassword) also set EnableTestConnectionCommand to true. The command
 * properties are plain settable slots that other code fills in. The constructor that takes a key
 * sets the channel type and makes AccountName follow InternalName, while the parameterless
 * constructor leaves all of this unset.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop
{
    internal sealed class CylatroShopEditorViewModel : VerwaltungAccountBaseViewModel
    {
        private bool _lockTransfer;
        private bool _orderAsOffer;
        private bool _useShopOrderNo;
        /// <summary>
        /// Raised by any assignment to a connection field, so the test-connection command becomes
        /// available again after the user edits the connection data.
        /// </summary>
        private bool _enableTestConnectionCommand;

        private string _license;
        private string _internalName;
        private string _url;
        private string _syncName;
        private string _syncPassword;

        private IListViewModel<LanguageViewModel> _selectedLanguageKeys;
        private IListViewModel<ModuleViewModel> _activatedModules;
        private IListViewModel<CurrencyViewModel> _selectedCurrencyKeys;
        private IListViewModel<CustomerGroupViewModel> _selectedCustomerGroupKeys;

        private ObservableDataSource<CategoryViewModel> _availableCategories;
        private ObservableDataSource<FirmaViewModel> _availableCompanies;

        private FirmaKey _companyKey;
        private KategorieKey _rootCategoryKey;

        public ICommand AddModuleCommand { get; set; }
        public ICommand RemoveModuleCommand { get; set; }
        public ICommand ConnectionParametersCommand { get; set; }
        public ICommand TestShopAnfordernCommand { get; set; }
        public ICommand CheckboxDefaultChangedCommand { get; set; }
        public ICommand CheckboxSelectedChangedCommand { get; set; }
        public ICommand TestConnectionCommand { get; set; }

        private ShopKey _key;
        public ShopKey ShopKey
        {
            get => _key;
            set => SetField(ref _key, value);
        }

        public string License
        {
            get => _license;
            set
            {
                // The license is trimmed before it is stored; null stays null because of the
                // null-conditional call.
                SetField(ref _license, value?.Trim());
                EnableTestConnectionCommand = true;
            }
        }

        public string InternalName
        {
            get => _internalName;
            set => SetField(ref _internalName, value);
        }

        public FirmaKey CompanyKey
        {
            get => _companyKey;
            set => SetField(ref _companyKey, value);
        }

        public KategorieKey RootCategoryKey
        {
            get => _rootCategoryKey;
            set => SetField(ref _rootCategoryKey, value);
        }

        public bool LockTransfer
        {
            get => _lockTransfer;
            set => SetField(ref _lockTransfer, value);
        }

        public bool UseShopOrderNo
        {
            get => _useShopOrderNo;
            set => SetField(ref _useShopOrderNo, value);
        }

        public bool OrderAsOffer
        {
            get => _orderAsOffer;
            set => SetField(ref _orderAsOffer, value);
        }

        /// <summary>
        /// The URL is normalized so that trailing slashes never reach the stored value.
        /// </summary>
        public string URL
        {
            get => _url;
            set
            {
                if (value != null)
                {
                    // Whitespace is trimmed first, then every trailing slash is removed, for
                    // example " abc/def// " becomes "abc/def", and "///" becomes an empty string.
                    value = value.Trim();
                    while (value.EndsWith("/")) value = value.Substring(0, value.Length - 1);
                }

                SetField(ref _url, value);
                // Set on every assignment, even when SetField stores nothing new, so rebinding the
                // same value still enables the test.
                EnableTestConnectionCommand = true;
            }
        }

        public string SyncPassword
        {
            get => _syncPassword;
            set
            {
                SetField(ref _syncPassword, value);
                EnableTestConnectionCommand = true;
            }
        }

        public string SyncName
        {
            get => _syncName;
            set
            {
                SetField(ref _syncName, value);
                EnableTestConnectionCommand = true;
            }
        }

        public IListViewModel<CurrencyViewModel> SelectedCurrencyKeys
        {
            get => _selectedCurrencyKeys;
            set => SetField(ref _selectedCurrencyKeys, value);
        }

        public IListViewModel<LanguageViewModel> SelectedLanguageKeys
        {
            get => _selectedLanguageKeys;
            set => SetField(ref _selectedLanguageKeys, value);
        }

        public IListViewModel<CustomerGroupViewModel> SelectedCustomerGroupKeys
        {
            get => _selectedCustomerGroupKeys;
            set => SetField(ref _selectedCustomerGroupKeys, value);
        }

        public ObservableDataSource<FirmaViewModel> AvailableCompanies
        {
            get => _availableCompanies;
            set => SetField(ref _availableCompanies, value);
        }

        public ObservableDataSource<CategoryViewModel> AvailableCategories
        {
            get => _availableCategories;
            set => SetField(ref _availableCategories, value);
        }

        public IListViewModel<ModuleViewModel> ActivatedModules
        {
            get => _activatedModules;
            set => SetField(ref _activatedModules, value);
        }

        public bool EnableTestConnectionCommand
        {
            get => _enableTestConnectionCommand;
            set => SetField(ref _enableTestConnectionCommand, value);
        }

        /// <summary>
        /// Leaves Key, Type and AccountName unset and does not subscribe to PropertyChanged, so
        /// AccountName does not track InternalName on instances built this way.
        /// </summary>
        public CylatroShopEditorViewModel()
        {
        }

        public CylatroShopEditorViewModel(DistributionAccountKey key)
        {
            Key = key;
            Type = DistributionType.CylatroShop;

            // InternalName is still null here, so AccountName starts as null until InternalName is
            // assigned.
            AccountName = InternalName;
            // Keeps AccountName equal to InternalName whenever PropertyChanged reports an
            // InternalName change; the handler is tied to this instance's own event.
            PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == nameof(InternalName))
                {
                    AccountName = InternalName;
                }
            };
        }
    }
}
