namespace CYLATRO.Mvvm.Command
{
    /// <summary>
    /// A command with a typed parameter.
    /// </summary>
    public interface ICommand<in T> : System.Windows.Input.ICommand
    {
        bool CanExecute(T parameter);

        void Execute(T parameter);
    }
}
