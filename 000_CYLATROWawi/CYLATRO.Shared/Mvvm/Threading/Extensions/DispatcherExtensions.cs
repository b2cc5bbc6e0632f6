using System.Windows.Threading;

namespace CYLATRO.Mvvm.Threading.Extensions
{
    public static class DispatcherExtensions
    {
        /// <summary>
        /// Runs the action at once on the dispatcher's thread, else through the dispatcher.
        /// </summary>
        public static void InvokeIfRequired(this Dispatcher dispatcher, Action action)
        {
            if (dispatcher.CheckAccess())
            {
                action();
                return;
            }

            dispatcher.Invoke(action);
        }
    }
}
