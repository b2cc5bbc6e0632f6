using System.Threading.Tasks;
using System.Windows.Threading;

namespace CYLATRO.Shared.Threading
{
    /// <summary>
    /// Runs actions on the UI thread: the thread whose dispatcher the start set (<see cref="UIDispatcher"/>).
    /// Without one, or on that thread, the action runs at once.
    /// </summary>
    public static class ExecuteAction
    {
        public static Dispatcher UIDispatcher { get; set; }

        public static void OnUIThread(Action action)
        {
            var dispatcher = UIDispatcher;
            if (dispatcher == null || dispatcher.CheckAccess())
            {
                action();
                return;
            }

            dispatcher.Invoke((Delegate)action);
        }

        public static Task OnUIThreadAsync(Action action)
        {
            var dispatcher = UIDispatcher;
            if (dispatcher == null || dispatcher.CheckAccess())
            {
                action();
                return Task.CompletedTask;
            }

            return dispatcher.InvokeAsync(action).Task;
        }
    }
}
