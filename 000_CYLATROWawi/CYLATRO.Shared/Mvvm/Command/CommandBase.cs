using System.Windows.Input;

namespace CYLATRO.Mvvm.Command
{
    /// <summary>
    /// Base of the program's commands: a derived command executes with an untyped parameter and may
    /// narrow when it can execute.
    /// </summary>
    public abstract class CommandBase : ICommand
    {
        public event EventHandler CanExecuteChanged;

        public virtual bool CanExecute(object parameter) => true;

        public abstract void Execute(object parameter);

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }
}
