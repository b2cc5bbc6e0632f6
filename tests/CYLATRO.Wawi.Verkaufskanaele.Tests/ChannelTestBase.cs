using System.Threading;
using System.Data;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Stubs.Marketplace;
using CYLATRO.Stubs.ScxHub;
using CYLATRO.Stubs.ShopServer;
using CYLATRO.Stubs.SqlServer;
using CYLATRO.Stubs.VoucherCloud;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Controls.VerificationInfo;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.AccountStatus;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.Bi;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.OldConnector;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.CustomerGroup;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Module;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Parameter;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.AddNewClient;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.VoucherAddUser;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.ChannelSelectionDialog;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts.AccountStatus;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Tests
{
    /// <summary>
    /// The container the start builds (the channel core's services and the server stand-ins found by the
    /// module scan), the SQL Server stand-in with the logged-in user, messages and dialogs recorded.
    /// </summary>
    [Collection("SqlServerStub")]
    public abstract class ChannelTestBase
    {
        protected readonly UnityTypeRegistrar Container;
        protected readonly RecordingMessages Messages = new();
        protected readonly RecordingDialogs Dialogs = new();

        protected ChannelTestBase()
        {
            SqlServerStub.Reset();
            ShopServerStub.Reset();
            MarketplaceStub.Reset();
            ScxHubStub.Reset();
            SqlServerStub.ForText("FROM [dbo].[tBenutzer]").Returns(Table("kBenutzer:int,cLogin,cName,cPasswort,nAdmin:bool", 1, "admin", "admin", "geheim", true));
            Container = Bootstrapper.Start(new WawiSettings
            {
                ProviderName = "CYLATRO.Stubs.SqlServer", ServerAdress = "localhost", DatabaseName = "cylatro",
                WawiUserName = "admin", WawiUserPassword = "geheim", MandantId = 1,
            });
            Container.RegisterInstance<IMessageWindowService>(Messages);
            Container.RegisterInstance<IExtendedMessageWindowService>(Messages);
            Container.RegisterInstance<IDialogWindowService>(Dialogs);
        }

        /// <summary>The management dialog of the channel type, initialised, with its account list loaded.</summary>
        internal VerwaltungController OpenDialog(DistributionType type)
            => Initialise(Container.GetInstance<IVerwaltungDialogController>(type.ToString()));

        /// <summary>
        /// Shows the management dialog of the channel type through the program's dialog service, as the main
        /// window does: while it is shown (initialised like the window service does), the action runs on it.
        /// </summary>
        internal void ShowDialog(DistributionType type, Action<VerwaltungController> whileShown)
        {
            Dialogs.Answer = dialog =>
            {
                whileShown(Initialise(dialog));
                return null;
            };
            Container.GetInstance<IVerwaltungDialogService>().ShowDialog(type);
        }

        private static VerwaltungController Initialise(IDialogController dialog)
        {
            dialog.InitializeAsync().GetAwaiter().GetResult();
            var content = ((VerwaltungDialogControllerBase)dialog).DialogContentController;
            WaitFor(() => !content.ViewModel.IsBusy);
            return content;
        }

        /// <summary>
        /// Refreshes the list once the hosted editors' channels hold their accounts, then waits until it is quiet:
        /// each channel's load and the search refresh it again, one after another, each rebuilding its rows.
        /// </summary>
        internal static void RefreshList(VerwaltungController content)
        {
            WaitFor(() => content.AccountControllers.All(editor => editor.GetAccountChannelDataSource() is var channel
                && channel.Cast<object>().Any() && channel is not IVerkaufskanalDataSource<object> { IsBusy: true }));
            content.ViewModel.SearchCommand.Execute(null);
            var list = (IVerkaufskanalDataSource<object>)content.ViewModel.AccountListViewModel.DataSource;
            var quietSince = DateTime.UtcNow;
            WaitFor(() =>
            {
                if (list.IsBusy || Listed(content).Count == 0)
                {
                    quietSince = DateTime.UtcNow;
                }
                return DateTime.UtcNow - quietSince > TimeSpan.FromMilliseconds(250);
            });
        }

        /// <summary>Selects the listed account of that name and waits until the dialog's one editor holds it with its relations.</summary>
        internal static TEditor SelectAccount<TEditor>(VerwaltungController content, string name)
        {
            content.ViewModel.AccountListViewModel.SelectionSynchronizer.Select(Listed(content).Single(account => account.AccountName == name));
            var editor = content.AccountControllers.Single();
            WaitFor(() => (editor.ViewModel as IVerwaltungAccountViewModel)?.CurrentAccount is IHasAccountRelations { AreRelationsLoaded: true });
            return (TEditor)editor;
        }

        internal static IReadOnlyList<VerkaufskanalAccountViewData> Listed(VerwaltungController content)
            => content.ViewModel.AccountListViewModel.DataSource?.All() ?? Array.Empty<VerkaufskanalAccountViewData>();

        protected static void WaitFor(Func<bool> condition)
        {
            var until = DateTime.UtcNow.AddSeconds(5);
            while (!condition() && DateTime.UtcNow < until)
            {
                Thread.Sleep(20);
            }
        }

        protected static StubCommandRecord Sent(string fragment)
            => SqlServerStub.Commands.LastOrDefault(command => command.Text.Contains(fragment));

        /// <summary>A table of "name[:type]" columns (string by default) and the rows' values one after another.</summary>
        protected static DataTable Table(string columns, params object[] values)
        {
            var table = new DataTable();
            foreach (var column in columns.Split(','))
            {
                var parts = column.Split(':');
                table.Columns.Add(parts[0], parts.Length == 1 ? typeof(string) : parts[1] switch
                {
                    "int" => typeof(int),
                    "bool" => typeof(bool),
                    "byte" => typeof(byte),
                    "decimal" => typeof(decimal),
                    _ => typeof(string),
                });
            }
            for (var index = 0; index < values.Length; index += table.Columns.Count)
            {
                table.Rows.Add(values.Skip(index).Take(table.Columns.Count).ToArray());
            }
            return table;
        }
    }
}
