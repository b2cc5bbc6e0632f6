/*
 * Tests the program's bootstrapper against the SQL stub. Start logs in the configured user, builds
 * the container and makes it the resolver reachable from any object, and a wrong password throws.
 * Further tests check the user's rights, named registrations in UnityTypeRegistrar and the list
 * controllers the container builds for an attributed entity class. The constructor resets the stub
 * and answers user queries with user 7, "admin", who is not an administrator.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CYLATRO.Data.Contracts;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.ListView.Contracts.Datasource;
using CYLATRO.Wawi.ListView.Contracts.TableListView;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Shared.Exceptions;
using CYLATRO.Stubs.SqlServer;
using CYLATRO.Wawi.UserManagement.Contracts;
using cylatroDatabase;

namespace CYLATRO.Wawi.Tests
{
    /// <summary>
    /// Puts these tests in the SqlServerStub collection, so xUnit does not run them in parallel
    /// with other tests of that collection using the static stub.
    /// </summary>
    [Collection("SqlServerStub")]
    public class BootstrapperTests
    {
        /// <summary>
        /// The default password matches the stubbed user, and ProviderName selects the stub as data
        /// provider.
        /// </summary>
        private static WawiSettings Settings(string password = "geheim") => new()
        {
            ProviderName = "CYLATRO.Stubs.SqlServer", ServerAdress = "localhost", DatabaseName = "cylatro",
            WawiUserName = "admin", WawiUserPassword = password, MandantId = 2,
        };

        public BootstrapperTests()
        {
            // The stub is static, so earlier commands and answers are cleared before each test.
            SqlServerStub.Reset();
            SqlServerStub.ForText("FROM [dbo].[tBenutzer]").Returns(StubRows.User(7, "admin", "geheim", admin: false));
        }

        [Fact]
        public void Start_LogsTheConfiguredUserInAndBuildsTheContainerThatEveryObjectReaches()
        {
            var settings = Settings();

            var container = Bootstrapper.Start(settings);

            // GetDependencyResolver on any new object returns the container Start built.
            Assert.Same(container, new object().GetDependencyResolver());
            Assert.Same(settings, container.GetInstance<IConnectionProfile>());
            Assert.Same(container, container.GetInstance<ITypeRegistrar>());
            Assert.Equal(7, BenutzerManager.Current.kAngemeldeterBenutzer);
            var userAccount = container.GetInstance<IUserAccountService>();
            Assert.Equal(7, userAccount.CurrentUser.BenutzerKey.kBenutzer);
            Assert.Equal(2, userAccount.ConnectedMandantKey.kMandant);
            // The login query passes the configured user name as @cLogin.
            var login = SqlServerStub.Commands.First(command => command.Text.Contains("cLogin = @cLogin"));
            Assert.Equal("admin", login.Parameters.Single(p => p.Key == "@cLogin").Value);
        }

        [Fact]
        public void Start_RefusesAWrongPassword()
        {
            // The description of the thrown error names the user "admin".
            var error = Assert.Throws<SolvableException>(() => Bootstrapper.Start(Settings("falsch")));

            Assert.Contains("admin", error.Description);
        }

        [Fact]
        public void UserAccountService_GrantsTheRightsOfTheUserFromTheDatabaseAndEveryRightToAnAdmin()
        {
            var container = Bootstrapper.Start(Settings());
            // User 7 holds WMS but not WMS_WE_WE, so a provider that requires both refuses access.
            SqlServerStub.ForText("FROM [dbo].[tBenutzerRecht]").Returns(StubRows.Table(new[] { ("kRecht", (object)(int)BenutzerRecht.WMS) }));
            var userAccount = container.GetInstance<IUserAccountService>();

            Assert.True(userAccount.HatRecht(BenutzerRecht.WMS));
            Assert.False(userAccount.HatRecht(BenutzerRecht.WMS_WE_WE));
            Assert.False(new AllClaimsRequiredAccessProvider(userAccount, new[] { BenutzerRecht.WMS, BenutzerRecht.WMS_WE_WE }, "Shop").HasAccess());

            // Restubbing with admin user 1 and starting again replaces the resolver. The admin
            // gets WMS_WE_WE even though tBenutzerRecht still lists WMS only.
            SqlServerStub.ForText("FROM [dbo].[tBenutzer]").Returns(StubRows.User(1, "admin", "geheim", admin: true));
            Bootstrapper.Start(Settings());
            Assert.True(new object().GetDependencyResolver().GetInstance<IUserAccountService>().HatRecht(BenutzerRecht.WMS_WE_WE));
        }

        [Fact]
        public void Container_ResolvesKeyedRegistrationsByTheirName()
        {
            var container = new UnityTypeRegistrar();
            container.RegisterType<IKanal, KanalA>("a");
            container.RegisterType<IKanal, KanalB>("b");

            Assert.IsType<KanalA>(container.GetInstance<IKanal>("a"));
            Assert.IsType<KanalB>(container.GetInstance<IKanal>("b"));
            // Both registrations are named, so an unnamed lookup finds nothing.
            Assert.False(container.TryGetInstance<IKanal>(out _));
        }

        [Fact]
        public void Container_BuildsTheListControllersThatThePartsAskFor()
        {
            var container = Bootstrapper.Start(Settings());
            SqlServerStub.ForText("lvLagerkostenUebersicht").Returns(StubRows.Table(
                new[] { ("kAbrechnungLagerplatz", (object)3), ("cName", "A-01") },
                new[] { ("kAbrechnungLagerplatz", (object)4), ("cName", "A-02") }));
            var tableList = container.GetInstance<ITableListViewController<Platz>>();
            var dataSource = new SqlDataSource<Platz>();
            // The second argument names the key column, kAbrechnungLagerplatz, which the two stub
            // rows fill with 3 and 4.
            dataSource.SetSql("SELECT * FROM FulfillmentNetwork.lvLagerkostenUebersicht", "kAbrechnungLagerplatz");
            tableList.DataSource = dataSource;

            tableList.Initialize();

            Assert.Equal(new[] { "A-01", "A-02" }, tableList.ViewModel.Items.Select(platz => platz.Name));
            // Id is marked TableListViewColumn(false, false) and Name is marked (true, true, ...).
            // Only Name shows, with its Display name as caption.
            Assert.Equal(new[] { "Lagerplatz" }, tableList.ViewModel.Columns.Where(column => column.IsVisible).Select(column => column.Caption));
            var list = container.GetInstance<IListViewController<Platz>>();
            list.DataSource = new ObservableDataSource<Platz>();
            var current = new List<Platz>();
            list.CurrentItemChanged += (_, args) => current.Add(args.NewItem);
            var platz = new Platz { Id = 9 };
            list.Add(platz);
            list.Remove(platz);
            // Adding makes the new item current, and removing it sets the current item to null.
            Assert.Equal(new[] { platz, null }, current);
            Assert.Empty(list.ViewModel.Items);
        }

        /// <summary>
        /// Maps onto the overview columns through Column attributes, with Key marking Id as the
        /// key.
        /// </summary>
        public class Platz
        {
            [Key]
            [Column("kAbrechnungLagerplatz")]
            [TableListViewColumn(false, false)]
            public int Id { get; set; }

            [Column("cName")]
            [Display(Name = "Lagerplatz")]
            [TableListViewColumn(true, true, 1, 80)]
            public string Name { get; set; }
        }

        public interface IKanal
        {
        }

        public class KanalA : IKanal
        {
        }

        public class KanalB : IKanal
        {
        }
    }
}
