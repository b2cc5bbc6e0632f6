namespace CYLATRO.Wawi.Contracts.Mvcvm.Controller
{
    /// <summary>
    /// A content controller with a view model of a known type.
    /// </summary>
    public interface IContentController<out TViewModel> : IContentController
    {
        new TViewModel ViewModel { get; }
    }
}
