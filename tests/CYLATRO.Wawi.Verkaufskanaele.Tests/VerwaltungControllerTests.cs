using System.Threading;
using System.ComponentModel;
using System.Data;
using System.Reactive.Subjects;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Stubs.SqlServer;
using CYLATRO.Wawi.ArtikelVerwaltung.Core.Contracts.Repositories;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Verkaufskanaele.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ChangeTracking;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.Bi;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Validation;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.AccountStatus;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.Bi;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts.AccountStatus;
using MessageBoxButton = CYLATRO.Wawi.Contracts.Windows.MessageBox.MessageBoxButton;

namespace CYLATRO.Wawi.Verkaufskanaele.Tests
{
    /// <summary>
    /// The management dialog of a channel type over the container the start builds: the dialog hosts
    /// VerwaltungController, which hosts the channel's account editor and saves through it.
    /// The BI channel's factory is replaced by a recording one, so the controller's own rules show.
    /// </summary>
    [Collection("SqlServerStub")]
    public class VerwaltungControllerTests
    {
        private readonly FakeBiAccountFactory _factory = new()
        {
            Accounts = { new FakeBiAccount(1, "BI - Abgleich", active: true), new FakeBiAccount(2, "BI - alt", active: false) },
        };
        private readonly RecordingMessages _messages = new() { Answer = DialogResult.OK };
        private readonly VerwaltungController _content;

        public VerwaltungControllerTests()
        {
            SqlServerStub.Reset();
            SqlServerStub.ForText("FROM [dbo].[tBenutzer]").Returns(User());
            var container = Bootstrapper.Start(new WawiSettings
            {
                ProviderName = "CYLATRO.Stubs.SqlServer", ServerAdress = "localhost", DatabaseName = "cylatro",
                WawiUserName = "admin", WawiUserPassword = "geheim", MandantId = 1,
            });
            container.RegisterInstance<IMessageWindowService>(_messages);
            container.RegisterInstance<IBiAccountFactory>(_factory);
            container.RegisterInstance<IBiAccountService>(new FakeBiAccountService());
            container.RegisterInstance<IKategorieTreeRepository>(new FakeKategorieTreeRepository());

            var dialog = (VerwaltungDialogControllerBase)container.GetInstance<IVerwaltungDialogController>(DistributionType.BI.ToString());
            dialog.InitializeAsync().GetAwaiter().GetResult();
            _content = dialog.DialogContentController;
        }

        [Fact]
        public void TheDialogOfAChannelTypeHostsTheEditorOfThatTypeOnly()
        {
            Assert.Equal(DistributionType.BI, _content.SelectedDistributionType);
            var editor = Assert.Single(_content.AccountControllers);
            Assert.IsType<BiEditorController>(editor);
        }

        [Fact]
        public void TheAccountListShowsTheActiveAccountsOfTheChannel()
        {
            Assert.True(SpinWait.SpinUntil(() => _content.ViewModel.AccountListViewModel.Items.Count > 0, 5000));
            var row = Assert.Single(_content.ViewModel.AccountListViewModel.Items);
            Assert.Equal("BI - Abgleich", row.AccountName);
        }

        [Fact]
        public void SaveIsEnabledOnlyWhileAnEditorHasChanges()
        {
            Assert.False(_content.IsSaveEnabled());

            _factory.Changed = true;

            Assert.True(_content.IsSaveEnabled());
        }

        [Fact]
        public async Task ChangesWithValidationErrorsAreShownAndNotSaved()
        {
            _factory.Errors.Add(new ErrorMessage("Server fehlt"));

            Assert.False(_content.CanBeSaved());
            await _content.SaveChangesAsync();

            Assert.Equal(0, _factory.Saved);
            Assert.Contains("Server fehlt", _messages.Shown);
        }

        [Fact]
        public async Task ValidChangesAreSavedThroughTheEditorOfTheChannel()
        {
            Assert.True(_content.CanBeSaved());

            await _content.SaveChangesAsync();
            await _content.CancelChangesAsync();

            Assert.Equal(1, _factory.Saved);
            Assert.Equal(1, _factory.Cancelled);
        }

        private static DataTable User()
        {
            var table = new DataTable();
            table.Columns.Add("kBenutzer", typeof(int));
            table.Columns.Add("cLogin", typeof(string));
            table.Columns.Add("cName", typeof(string));
            table.Columns.Add("cPasswort", typeof(string));
            table.Columns.Add("nAdmin", typeof(bool));
            table.Rows.Add(1, "admin", "admin", "geheim", true);
            return table;
        }

        private sealed class ErrorMessage : IValidationMessage
        {
            public ErrorMessage(string text) => Message = text;

            public string Title => "";

            public string Message { get; }

            public string AutoHideKey => null;
        }

        private sealed class Result : IValidationResult
        {
            public IEnumerable<IValidationMessage> Errors { get; set; } = Enumerable.Empty<IValidationMessage>();

            public IEnumerable<IValidationMessage> Warnings => Enumerable.Empty<IValidationMessage>();

            public IEnumerable<IValidationMessage> Informations => Enumerable.Empty<IValidationMessage>();
        }

        /// <summary>The BI accounts of the channel core (not written yet): none, and what the test sets.</summary>
        private sealed class FakeBiAccountFactory : IBiAccountFactory
        {
            public bool Changed { get; set; }

            public List<IBiAccount> Accounts { get; } = new();

            public List<IValidationMessage> Errors { get; } = new();

            public int Saved { get; private set; }

            public int Cancelled { get; private set; }

            public DistributionType DistributionType => DistributionType.BI;

            public IObservable<DistributionAccountKey> WhenAccountAdded { get; } = new Subject<DistributionAccountKey>();

            public IObservable<DistributionAccountKey> WhenAccountAuthentificated { get; } = new Subject<DistributionAccountKey>();

            public IObservable<DistributionAccountKey> WhenAccountRemoved { get; } = new Subject<DistributionAccountKey>();

            public bool HasChanges() => Changed;

            public IEnumerable<IValidationResult> ValidateChanges() => new[] { new Result { Errors = Errors } };

            public Task<IVerkaufskanalChangeSet<IBiAccount>> SaveChangesAsync(CancellationToken cancellationToken = default)
            {
                Saved++;
                return Task.FromResult<IVerkaufskanalChangeSet<IBiAccount>>(null);
            }

            public Task CancelChangesAsync(CancellationToken cancellationToken = default)
            {
                Cancelled++;
                return Task.CompletedTask;
            }

            public Task RefreshAsync(CancellationToken cancellationToken = default) => Task.CompletedTask;

            public Task LoadAccountRelationsAsync(IEnumerable<IBiAccount> accounts, CancellationToken cancellationToken = default) => Task.CompletedTask;

            public IBiAccount AddNewAccount(string accountName) => throw new NotSupportedException();

            public void RemoveAccount(DistributionAccountKey accountKey) => throw new NotSupportedException();

            public void ChangeIsActive(IBiAccount account, bool isActive) => throw new NotSupportedException();

            public void ChangeServerWeb(IBiAccount account, string biServer) => throw new NotSupportedException();

            public bool CanExecuteAuthentification(IBiAccount account) => false;

            public IAccountAuthentificationResult ExecuteAuthentification(IBiAccount account) => throw new NotSupportedException();

            public IEnumerator<IBiAccount> GetEnumerator() => Accounts.ToList().GetEnumerator();

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        }

        private sealed class FakeBiAccount : IBiAccount
        {
            public FakeBiAccount(int id, string name, bool active)
            {
                AccountKey = new DistributionAccountKey(new ShopKey(id), DistributionType.BI);
                AccountName = name;
                IsAccountActive = active;
            }

            public event PropertyChangedEventHandler PropertyChanged;

            public DistributionAccountKey AccountKey { get; }

            public DistributionType DistributionType => DistributionType.BI;

            public string AccountName { get; }

            public bool IsAccountActive { get; }

            public bool IsAccountGesperrt => false;

            public bool? AreRelationsLoaded => true;

            public bool AreRelationsLoading => false;
        }

        private sealed class FakeBiAccountService : IBiAccountService
        {
            public bool HasLicense() => false;

            public IBiAccountModel LoadModel() => null;
        }

        private sealed class FakeKategorieTreeRepository : IKategorieTreeRepository
        {
            public IEnumerable<KategorieDto> GetKategorieTreeItemsAll() => Enumerable.Empty<KategorieDto>();
        }
    }

    [CollectionDefinition("SqlServerStub", DisableParallelization = true)]
    public class SqlServerStubCollection
    {
    }
}
