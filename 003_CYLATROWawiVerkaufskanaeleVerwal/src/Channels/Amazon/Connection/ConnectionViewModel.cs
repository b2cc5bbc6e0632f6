using System;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Mvvm.ViewModel;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.Amazon;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Connection
{
    /// <summary>
    /// ViewModel responsible for the Amazon sales accountservice authentication UI part.
    /// </summary>
    internal sealed class ConnectionViewModel : ViewModelBase, IAmazonAccountValidation
    {
        #region Private member

        private string _cylatroToken;
        private string _sellerName;
        private string _sellerId;
        private string _amazonAuthToken;
        private PlattformKey _selectedMarketplace;
        private FirmaKey _selectedCompany;
        private BenutzerKey _selectedUser;
        private bool _useApa;

        private IDataSource<KeyNameViewData<PlattformKey>> _availableMarketplaces;
        private IDataSource<KeyNameViewData<FirmaKey>> _availableCompanies;
        private IDataSource<KeyNameViewData<BenutzerKey>> _availableUsers;

        #endregion

        /// <summary>
        /// The command set is fixed at construction and exposed read-only through CommandSet.
        /// </summary>
        public ConnectionViewModel(ConnectionCommandSet connectionCommandSet)
        {
            CommandSet = connectionCommandSet;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the CYLATRO token.
        /// </summary>
        /// <value>
        /// The CYLATRO token.
        /// </value>
        public string CylatroToken
        {
            get
            {
                return _cylatroToken;
            }
            set
            {
                SetField(ref _cylatroToken, value);
            }
        }

        /// <summary>
        /// Gets or sets the account name from CYLATRO's Amazon marketplace service.
        /// </summary>
        public string SellerName
        {
            get
            {
                return _sellerName;
            }
            set
            {
                SetField(ref _sellerName, value);
            }
        }

        /// <summary>
        /// Gets or sets the identifier of the user registered at the Amazon marketplace service ("management server").
        /// </summary>
        public string SellerId
        {
            get
            {
                return _sellerId;
            }
            set
            {
                SetField(ref _sellerId, value);
            }
        }

        /// <summary>
        /// Gets or sets the authorization token from CYLATRO's Amazon marketplace service.
        /// </summary>
        public string AmazonAuthToken
        {
            get
            {
                return _amazonAuthToken;
            }
            set
            {
                SetField(ref _amazonAuthToken, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected marketplace; setting it also updates the marketplace id.
        /// </summary>
        public PlattformKey SelectedMarketplace
        {
            get
            {
                return _selectedMarketplace;
            }
            set
            {
                // SetField returns true only when the value changed, so MarketplaceId is
                // recalculated only on an actual change.
                if (SetField(ref _selectedMarketplace, value))
                {
                    // Any key outside 51 to 62 throws here, so the marketplace list must hold only
                    // mapped platforms, or setting it fails inside the setter.
                    MarketplaceId = GetMarketplaceId(SelectedMarketplace);
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected company or organization.
        /// </summary>
        public FirmaKey SelectedCompany
        {
            get
            {
                return _selectedCompany;
            }
            set
            {
                SetField(ref _selectedCompany, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected user (can be "None").
        /// </summary>
        public BenutzerKey SelectedUser
        {
            get
            {
                return _selectedUser;
            }
            set
            {
                SetField(ref _selectedUser, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Amazon's "Automatic Pricing Service" (APa) automatically adjusts
        /// the item price within given constraints.
        /// </summary>
        public bool UseApa
        {
            get
            {
                return _useApa;
            }
            set
            {
                SetField(ref _useApa, value);
            }
        }

        /// <summary>
        /// Gets the logic command set.
        /// </summary>
        public ConnectionCommandSet CommandSet { get; }

        /// <summary>
        /// Gets or sets the list of supported marketplaces.
        /// </summary>
        public IDataSource<KeyNameViewData<PlattformKey>> AvailableMarketplaces
        {
            get
            {
                return _availableMarketplaces;
            }
            set
            {
                SetField(ref _availableMarketplaces, value);
            }
        }

        /// <summary>
        /// Gets or sets the companies and organizations.
        /// </summary>
        public IDataSource<KeyNameViewData<FirmaKey>> AvailableCompanies
        {
            get
            {
                return _availableCompanies;
            }
            set
            {
                SetField(ref _availableCompanies, value);
            }
        }

        /// <summary>
        /// Its first entry, key 0, stands for the logged-in user.
        /// </summary>
        public IDataSource<KeyNameViewData<BenutzerKey>> AvailableUsers
        {
            get
            {
                return _availableUsers;
            }
            set
            {
                SetField(ref _availableUsers, value);
            }
        }

        /// <inheritdoc />
        public string CylatroAuthToken { get; set; }

        /// <inheritdoc />
        public string MarketplaceId { get; set; }

        /// <summary>
        /// Returns the AuthUrl-Id needed for communication with the marketplace service by the
        /// plattform id of the wawi core.
        /// </summary>
        private string GetMarketplaceId(PlattformKey plattformKey)
        {
            // Maps the platform id of the core system to the marketplace id used by the
            // marketplace service; the two-letter comment on each case names the country.
            switch (plattformKey.kPlattform)
            {
                case 51: return "A1PA6795UKMFR9"; //DE
                case 52: return "ATVPDKIKX0DER"; //US
                case 53: return "A1F83G8C2ARO7P"; //UK
                case 54: return "A13V1IB3VIYZZH"; //FR
                case 55: return "A2EUQ1WTGCTBG2"; //CA
                case 56: return "APJ6JRA9NG5V4"; //IT
                case 57: return "A1RKKUPIHCS9HS"; //ES
                case 58: return "A1AM78C64UM0Y8"; //MX
                case 59: return "A39IBJ37TRP1C6"; //AU
                case 60: return "A1805IZSGTT6HS"; //NL
                case 61: return "A33AVAJ2PDY3EV"; //TR
                case 62: return "A2NODRKZP88ZB9"; //SE
                // Unlisted platforms fail here rather than sending an empty id to the service.
                default: throw new ArgumentOutOfRangeException($"Invalid plattform id: {plattformKey.kPlattform}");
            }
        }

        #endregion
    }
}
