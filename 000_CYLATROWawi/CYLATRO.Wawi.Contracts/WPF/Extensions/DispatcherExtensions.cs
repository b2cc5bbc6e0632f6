using System.Windows.Threading;

namespace CYLATRO.WPF.Extensions
{
    public static class DispatcherExtensions
    {
        /// <summary>
        /// True once the dispatcher shuts down or has shut down: nothing should be queued on it then.
        /// </summary>
        public static bool IsShuttingDown(this Dispatcher dispatcher) => dispatcher.HasShutdownStarted || dispatcher.HasShutdownFinished;
    }
}
