namespace CYLATRO.Wawi.Contracts.Mvcvm.Controller
{
    /// <summary>
    /// A controller of a piece of screen content: it owns the view model the view shows, is initialised
    /// before the content shows and closed (then disposed) with it; it asks its host to close it by
    /// <see cref="RequestClose"/>.
    /// </summary>
    public interface IContentController : IDisposable
    {
        event EventHandler RequestClose;

        object ViewModel { get; }

        bool IsInitialized { get; }

        void Initialize();

        Task InitializeAsync();

        void Close();
    }
}
