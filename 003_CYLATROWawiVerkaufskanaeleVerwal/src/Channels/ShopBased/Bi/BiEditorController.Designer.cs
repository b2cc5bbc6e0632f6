namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.Bi
{
    using System.Linq;

    using CYLATRO.Data.Contracts.Keys;
    using CYLATRO.Data.Contracts.TransferObjects.Distribution;
    using CYLATRO.Wawi.ArtikelVerwaltung.Core.Contracts.Repositories;
    using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.Bi;
    using CYLATRO.Wawi.Verkaufskanaele.Properties;
    using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

    using CYLATRODatabase = cylatroDatabase;

    /// <inheritdoc />
    internal class BiEditorController : AccountEditorControllerBase<BiEditorViewModel, IBiAccount,
        IBiAccountFactory>
    {
        #region Fields

        private readonly IBiAccountService _biAccountService;

        private readonly CategoryDataSource _categoryDataSource;

        #endregion

        #region Constructors and Destructors

        /// <inheritdoc />
        public BiEditorController(
            IBiAccountFactory accountFactory,
            VerwaltungMessageWindowService messageWindowService,
            IKategorieTreeRepository categoryDataGateway,
            IBiAccountService biAccountService
        ) : base(DistributionType.BI, accountFactory, messageWindowService)
        {
            _biAccountService = biAccountService;

            _categoryDataSource = AssignDataSource(
                new CategoryDataSource(categoryDataGateway),
                WhenDataSourceShouldRefresh.OnInitializeAsync
            );
        }

        #endregion

        #region Public Methods

        /// <inheritdoc />
        public override bool CanAddNewAccount()
        {
            // Bei der Bizopen schnittstelle ist es nur möglich eien zu anzulegen.
            if (AccountChannelDataSource.Any(x => x.IsAccountActive))
            {
                MessageWindowService.ShowInformation(
                    VerwaltungResources.Verkaufskanal_BI_UserMessage_OneClient,
                    VerwaltungResources.Verkaufskanal_BI_UserMessage_OneClient_Title
                );
                return false;
            }

            if (!CYLATRODatabase.BenutzerManager.Current.AngemeldeterBenutzer.Admin)
            {
                MessageWindowService.ShowInformation(
                    VerwaltungResources.Verkaufskanal_BI_UserMessage_KeinAdmin,
                    VerwaltungResources.Verkaufskanal_BI_UserMessage_KeinAdmin_Title
                );
                return false;
            }

            return AccountChannelDataSource.All(x => !x.IsAccountActive)
               && _biAccountService.HasLicense();
        }

        /// <inheritdoc />
        public override void OnStartup()
        {
        }

        #endregion

        #region Methods

        /// <inheritdoc />
        protected override void OnRemoveAccount(DistributionAccountKey accountKey)
        {
            var account = AccountChannelDataSource.FirstOrDefault(item => item.AccountKey == accountKey);
            if (account is not null)
            {
                // Nur Admins dürfen Bi konten löschen, 
                // denn nach dem löschen besteht die Gefahr das sie nicht mehr angelegt werden können
                if (!CYLATRODatabase.BenutzerManager.Current.AngemeldeterBenutzer.Admin)
                {
                    MessageWindowService.ShowInformation(
                        VerwaltungResources.Verkaufskanal_BI_UserMessage_DeleteAccount_KeinAdmin,
                        VerwaltungResources.Verkaufskanal_BI_UserMessage_DeleteAccount_KeinAdmin_Title
                    );

                    return;
                }
            }

            base.OnRemoveAccount(accountKey);
        }

        protected override void OnAddNewAccount(string neuesKontoText, string subChannel = "")
        {
            var account = AccountFactory.SingleOrDefault();
            var accountModel = _biAccountService.LoadModel();

            if (account is not null)
            {
                AccountFactory.ChangeIsActive(account, true);
                AccountFactory.ChangeServerWeb(account, accountModel.BiServer);
            }
            else
            {
                base.OnAddNewAccount("BI - Abgleich", subChannel);
            }
        }

        /// <inheritdoc />
        protected override BiEditorViewModel CreateViewModel()
        {
            return new()
            {
                CategoryDataSource = _categoryDataSource
            };
        }

        /// <inheritdoc />
        protected override string GetDeleteMessage()
        {
            return VerwaltungResources.Verkaufskanal_BI_UserMessage_DeleteAccount_Text;
        }

        /// <inheritdoc />
        protected override string GetDeleteTitle()
        {
            return VerwaltungResources.Verkaufskanal_BI_UserMessage_DeleteAccount_Caption;
        }

        #endregion
    }
}
