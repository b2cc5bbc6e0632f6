using System.Windows.Input;

namespace CYLATRO.Mvvm.Command
{
    /// <summary>
    /// Base of the program's commands: a derived command executes with an untyped parameter and may
    /// narrow when it can execute. Besides <see cref="RaiseCanExecuteChanged"/>, a command reports a change
    /// whenever WPF asks its commands again (CommandManager.RequerySuggested), as the start joins it.
    /// </summary>
    public abstract class CommandBase : ICommand
    {
        private EventHandler _canExecuteChanged;

        /// <summary>Joins a handler to WPF's re-query; the start sets it, where WPF runs.</summary>
        public static Action<EventHandler> JoinRequerySuggested { get; set; }

        /// <summary>Parts a handler from WPF's re-query again.</summary>
        public static Action<EventHandler> LeaveRequerySuggested { get; set; }

        public event EventHandler CanExecuteChanged
        {
            add
            {
                _canExecuteChanged += value;
                JoinRequerySuggested?.Invoke(value);
            }
            remove
            {
                _canExecuteChanged -= value;
                LeaveRequerySuggested?.Invoke(value);
            }
        }

        public virtual bool CanExecute(object parameter) => true;

        public abstract void Execute(object parameter);

        public void RaiseCanExecuteChanged() => _canExecuteChanged?.Invoke(this, EventArgs.Empty);
    }
}
