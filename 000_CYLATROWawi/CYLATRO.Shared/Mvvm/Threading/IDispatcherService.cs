using System.Threading.Tasks;

namespace CYLATRO.Mvvm.Threading
{
    /// <summary>
    /// Runs actions on the UI thread.
    /// </summary>
    public interface IDispatcherService
    {
        /// <summary>Runs the action on the UI thread and waits for it (or only queues it, when <paramref name="wait"/> is false).</summary>
        void Invoke(Action action, bool wait = true);

        Task InvokeAsync(Action action);
    }
}
