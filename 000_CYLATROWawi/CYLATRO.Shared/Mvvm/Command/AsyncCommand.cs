/*
 * Wraps an asynchronous action as a command that blocks overlapping runs by default. It raises
 * CanExecuteChanged as each run starts and ends, and cancels the current run through a token
 * source made fresh for each run.
 */
using System.Threading;
using System.Threading.Tasks;

namespace CYLATRO.Mvvm.Command
{
    /// <summary>
    /// Runs an asynchronous action with a cancellation token. While it runs the command can't be
    /// executed again (unless it was created to allow that), and its token is cancelled by <see cref="Cancel"/>.
    /// </summary>
    public class AsyncCommand : CommandBase
    {
        private readonly Func<CancellationToken, Task> _execute;
        private readonly Func<bool> _canExecute;
        private readonly bool _allowMultipleExecution;
        /// <summary>
        /// Replaced at each run start and never cleared, so Cancel before any run does nothing, and
        /// Cancel after a run hits that finished run's token.
        /// </summary>
        private CancellationTokenSource _cancellation;

        public AsyncCommand(Func<CancellationToken, Task> execute, bool allowMultipleExecution = false)
            : this(execute, null, allowMultipleExecution)
        {
        }

        public AsyncCommand(Func<CancellationToken, Task> execute, Func<bool> canExecute, bool allowMultipleExecution = false)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
            _allowMultipleExecution = allowMultipleExecution;
        }

        public bool IsExecuting { get; private set; }

        public override bool CanExecute(object parameter)
            => (_allowMultipleExecution || !IsExecuting) && (_canExecute?.Invoke() ?? true);

        public override async void Execute(object parameter) => await ExecuteAsync().ConfigureAwait(true);

        public async Task ExecuteAsync()
        {
            if (!CanExecute(null))
            {
                return;
            }

            _cancellation = new CancellationTokenSource();
            // Set before the first await, so a repeated call during the run fails CanExecute and
            // returns at once.
            IsExecuting = true;
            RaiseCanExecuteChanged();
            try
            {
                await _execute(_cancellation.Token).ConfigureAwait(true);
            }
            finally
            {
                // Runs on failure or cancellation too, so the command becomes executable again
                // while the exception still propagates.
                IsExecuting = false;
                RaiseCanExecuteChanged();
            }
        }

        public void Cancel() => _cancellation?.Cancel();
    }
}
