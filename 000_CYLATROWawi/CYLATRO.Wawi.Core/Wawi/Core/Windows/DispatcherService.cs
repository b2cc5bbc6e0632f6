using System.Threading.Tasks;
using CYLATRO.Mvvm.Threading;
using CYLATRO.Shared.Threading;

namespace CYLATRO.Wawi.Core.Windows
{
    /// <summary>
    /// Runs actions on the UI thread (the dispatcher the start set for <see cref="ExecuteAction"/>).
    /// </summary>
    public class DispatcherService : IDispatcherService
    {
        public void Invoke(Action action, bool wait = true)
        {
            if (wait || ExecuteAction.UIDispatcher == null)
            {
                ExecuteAction.OnUIThread(action);
            }
            else
            {
                ExecuteAction.UIDispatcher.BeginInvoke(action);
            }
        }

        public Task InvokeAsync(Action action) => ExecuteAction.OnUIThreadAsync(action);
    }
}
