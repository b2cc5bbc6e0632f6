namespace CYLATRO.Wawi.Contracts.Mvcvm.View
{
    /// <summary>
    /// Marks the view that shows view models of the given type; the window services find a content's
    /// view by it and set the view model as its data context, and the WPF application's resources show
    /// a view model that is content (e.g. of a ContentControl) with it.
    /// </summary>
    public interface IViewFor<TViewModel>
    {
    }
}
