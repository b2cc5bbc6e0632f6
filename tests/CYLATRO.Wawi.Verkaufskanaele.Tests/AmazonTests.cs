/*
 * Tests the Amazon channel's account service, account factory and account editor over the SQL
 * Server stub and the marketplace stub. Each test registers authorizations, sellers or tokens at
 * the marketplace stub and scripts tables where rows are needed. It then resolves services from
 * the container ChannelTestBase builds. Finally it checks the results and the commands sent.
 */
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Entities.Amazon.Table;
using CYLATRO.Stubs.Marketplace;
using CYLATRO.Stubs.SqlServer;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon.SignUp;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp.ImportSeller;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;

namespace CYLATRO.Wawi.Verkaufskanaele.Tests
{
    /// <summary>The Amazon sign-up and accounts over the channel core and the marketplace's stand-in.</summary>
    public class AmazonTests : ChannelTestBase
    {
        [Fact]
        public async Task TheSignUpNeedsTheProgramsAuthorizationThenListsTheSellersThatAuthorizedIt()
        {
            // Without a registered authorization, the requirements check reports Missing.
            var service = Container.GetInstance<IAmazonAccountService>();
            Assert.Equal(CheckRequirementsContent.ResultCode.Missing, (await service.CheckAuthorizeRequirements()).Content.Code);

            // The seller is registered under the same token as the authorization, so the token the
            // check returns lists that seller.
            MarketplaceStub.RegisterAuthorization("amazon", "programm-token");
            MarketplaceStub.RegisterSeller("amazon", "programm-token", new AmazonSeller { Merchant = "A1SELLER", Name = "Nord GmbH", MarketPlaceId = "A1PA6795UKMFR9" });
            var check = await service.CheckAuthorizeRequirements();
            // The OauthToken from the check feeds both the authentication request and the seller
            // list.
            var url = await service.GetSellerAuthenticationAsync("Nord GmbH", "A1PA6795UKMFR9", check.Content.OauthToken);
            var sellers = await service.GetSellerAsync(check.Content.OauthToken);

            Assert.True(check.IsSuccess);
            Assert.StartsWith("https://localhost:5102/authorize?", url.Content.RequestUrl);
            Assert.Equal("A1SELLER", sellers.Content.SellerList.Single().Merchant);
        }

        [Fact]
        public async Task ImportingTheSellerOfAnExistingAccountKeepsTheAccountsSettings()
        {
            // An existing account whose seller id matches the registered seller, with company 2
            // and automatic payment off.
            SqlServerStub.ForText("FROM dbo.pf_amazon_user").Returns(Table("kUser:int,cName,nAktiv:bool,nGesperrt:bool,cSellerId,kFirma:int,nAutomatischBezahlt:bool",
                4, "Amazon Nord", false, false, "A1SELLER", 2, false));
            MarketplaceStub.RegisterAuthorization("amazon", "programm-token");
            MarketplaceStub.RegisterSeller("amazon", "programm-token", new AmazonSeller { Merchant = "A1SELLER", Name = "Nord GmbH", MarketPlaceId = "A1PA6795UKMFR9" });
            // Plays the user: it initialises the import dialog, chooses the new result and
            // confirms it.
            Dialogs.Answer = dialog =>
            {
                var import = (ImportSellerDialogController)dialog;
                import.InitializeAsync().GetAwaiter().GetResult();
                import.SetResultNewCommand.Execute(null);
                return import.ConfirmNewCommand;
            };
            var factory = Container.GetInstance<IAmazonAccountFactory>();
            // Refreshing loads the scripted account row; without it Single() would find nothing.
            await factory.RefreshAsync();
            var account = factory.Single();
            // The editor is resolved by the channel type's name.
            var editor = (AmazonAccountEditorController)Container.GetInstance<IVerwaltungAccountControllerBase>(DistributionType.Amazon.ToString());

            // The import is not awaited. WaitFor gives up after five seconds without failing, so
            // the assertions below are the real check.
            editor.ImportSellerAsync();
            WaitFor(() => account.SellerName == "Nord GmbH");

            Assert.Equal("Nord GmbH", account.SellerName);
            // The import sets the seller name but keeps the stored company and payment settings.
            Assert.Equal(2, account.CompanyKey?.kFirma);
            Assert.False(account.OrdersAutomaticallyPaid);
        }

        [Fact]
        public async Task ANewAccountIsSavedWithItsReportRequestAndSignsInWithItsSellersToken()
        {
            // The account insert's scalar answer, 21, becomes the new kUser.
            SqlServerStub.ForText("INSERT INTO dbo.pf_amazon_user").ReturnsScalar(21);
            // A token for this seller id lets the sign-in below succeed.
            MarketplaceStub.RegisterToken("amazon", "A1SELLER");
            var factory = Container.GetInstance<IAmazonAccountFactory>();
            var account = factory.AddNewAccount("Amazon Nord");
            account.SellerId = "A1SELLER";
            var request = Container.GetInstance<IBerichtsanfrageModel>();
            request.Init(new BerichtsanfrageEntity { Berichtstyp = "GET_FLAT_FILE_OPEN_LISTINGS_DATA", MarktplatzConcat = "DE" });
            account.BerichtsanfrageModels.Add(request);

            // Sign-in runs before the save and reports no errors.
            var signIn = factory.ExecuteAuthentification(account);
            await factory.SaveChangesAsync();

            Assert.False(signIn.HasErrors);
            Assert.Contains(Sent("INSERT INTO dbo.pf_amazon_user").Parameters, parameter => Equals(parameter.Value, "A1SELLER"));
            // The report request insert carries kUser 21, so it is written after the account and
            // receives the account's new key.
            Assert.Equal(21, Sent("INSERT INTO Amazon.tBerichtsanfrage")["kUser"]);
        }
    }
}
