/*
 * Checks MVVM building blocks without a database: a dialog controller wrapping a content
 * controller, an async command's guard against running twice, a data source reloaded from a
 * delegate, and cancellation tokens keyed by owner and name. Each test drives its object directly.
 * It records events or counters to check how many effects happened and in what order.
 */
using System.Threading;
using System.Threading.Tasks;
using CYLATRO.Mvvm.Command;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Windows.Dialog;

namespace CYLATRO.Wawi.Tests
{
    public class MvvmTests
    {
        /// <summary>
        /// Counts OnInitialize calls and lets the test raise a close request from the content side.
        /// </summary>
        private sealed class Inhalt : WawiContentControllerBase<string>
        {
            public int Initialisiert { get; private set; }

            public void Schliessen() => RaiseRequestClose();

            protected override void OnInitialize() => Initialisiert++;
        }

        private sealed class Dialog : DialogController<Inhalt>
        {
            public Dialog()
                : base(new Inhalt())
            {
            }

            /// <summary>
            /// A content close request confirms the dialog with a null command. That is the null
            /// expected last in the confirmed list.
            /// </summary>
            protected override void OnContentRequestClose() => ConfirmDialogWith(null, DialogConfirmationOptions.CloseDialog);
        }

        [Fact]
        public void DialogController_IsConfirmedOnlyByAButtonThatRunsAndCloses()
        {
            var dialog = new Dialog();
            var confirmed = new List<IDialogCommandViewModel>();
            dialog.DialogConfirmed += (_, command) => confirmed.Add(command);
            var saved = 0;
            var save = DialogCommandViewModel.SaveCommand(() => saved++, () => true);
            var disabled = new DialogCommandViewModel("Aus", new DelegateCommand(() => saved += 10, () => false));
            var refused = new DialogCommandViewModel("Nein", () => false);
            var open = new DialogCommandViewModel("Nur ausführen", new DelegateCommand(() => saved += 100), closesDialog: false);

            dialog.InitializeAsync();
            // A second InitializeAsync leaves Initialisiert at 1, so initialisation runs once.
            dialog.InitializeAsync();
            // The disabled command cannot execute, so it neither adds 10 nor confirms. The refused
            // one returns false and does not confirm either.
            dialog.Execute(disabled);
            dialog.Execute(refused);
            // This command runs (+100) but is built with closesDialog false, so it does not
            // confirm.
            dialog.Execute(open);
            dialog.Execute(save);
            dialog.DialogContentController.Schliessen();

            Assert.Equal(1, dialog.DialogContentController.Initialisiert);
            // 101 is 100 from the open command plus 1 from save.
            Assert.Equal(101, saved);
            Assert.Equal(new IDialogCommandViewModel[] { save, null }, confirmed);
        }

        [Fact]
        public async Task AsyncCommand_CannotRunAgainWhileItRuns()
        {
            var release = new TaskCompletionSource<bool>();
            var runs = 0;
            var command = new AsyncCommand(async _ =>
            {
                runs++;
                await release.Task;
            });

            // ExecuteAsync is not awaited. The run stays blocked on release, so the command counts
            // as running.
            var first = command.ExecuteAsync();
            Assert.False(command.CanExecute(null));
            // While the run is pending, CanExecute is false and this Execute is ignored, so runs
            // stays 1.
            command.Execute(null);
            release.SetResult(true);
            await first;

            Assert.Equal(1, runs);
            // Once the task completes, the command can execute again.
            Assert.True(command.CanExecute(null));
        }

        [Fact]
        public void ObservableDataSource_ReplacesItsItemsOnRefreshWithOneReset()
        {
            var rows = new List<int> { 1, 2 };
            var source = new ObservableDataSource<int>(() => rows);
            var changes = new List<string>();
            source.CollectionChanged += (_, args) => changes.Add(args.Action.ToString());

            // Each RefreshData reloads the items from the delegate and raises one Reset instead of
            // one event per item. A direct Add raises Add.
            source.RefreshData();
            rows.Add(3);
            source.RefreshData();
            source.Add(4);

            Assert.Equal(new[] { 1, 2, 3, 4 }, source.All());
            Assert.Equal(new[] { "Reset", "Reset", "Add" }, changes);
        }

        [Fact]
        public void GetCancellationToken_CancelsTheCallItSupersedes()
        {
            var owner = new object();

            // A second token for the same owner and name cancels the first. A different name is
            // unaffected.
            var first = owner.GetCancellationToken("Laden");
            var second = owner.GetCancellationToken("Laden");
            var other = owner.GetCancellationToken("Speichern");

            Assert.True(first.IsCancellationRequested);
            Assert.False(second.IsCancellationRequested);
            Assert.False(other.IsCancellationRequested);
            // Releasing a superseded token returns false; only the current one is released.
            Assert.False(owner.TryReleaseCancellationToken(first, "Laden"));
            Assert.True(owner.TryReleaseCancellationToken(second, "Laden"));
        }
    }
}
