namespace CYLATRO.Mvvm.Command
{
    /// <summary>
    /// A command with a typed parameter; a parameter of another type can't execute.
    /// </summary>
    public abstract class CommandBase<T> : CommandBase, ICommand<T>
    {
        public virtual bool CanExecute(T parameter) => true;

        public abstract void Execute(T parameter);

        public override bool CanExecute(object parameter) => (parameter is T || parameter == null) && CanExecute((T)parameter);

        public override void Execute(object parameter) => Execute((T)parameter);
    }
}
