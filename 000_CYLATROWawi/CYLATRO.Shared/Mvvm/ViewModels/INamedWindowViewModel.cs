namespace CYLATRO.Mvvm.ViewModels
{
    /// <summary>
    /// A view model whose window has a name, e.g. for diagnostics.
    /// </summary>
    public interface INamedWindowViewModel
    {
        string Name { get; }
    }
}
