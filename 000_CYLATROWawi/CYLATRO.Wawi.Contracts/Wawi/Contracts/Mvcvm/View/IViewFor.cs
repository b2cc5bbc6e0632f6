namespace CYLATRO.Wawi.Contracts.Mvcvm.View
{
    /// <summary>
    /// Marks the view that shows view models of the given type; the window services find a content's
    /// view by it and set the view model as its data context.
    /// </summary>
    public interface IViewFor<TViewModel>
    {
    }
}
