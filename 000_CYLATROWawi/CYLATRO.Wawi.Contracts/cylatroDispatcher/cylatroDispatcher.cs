using cylatroDatabase.classes.virtualDBClasses;
using log4net;

namespace cylatroDispatcher
{
    /// <summary>
    /// Tells the program's receivers (workflows, connected services) that an object was created,
    /// changed or deleted; this program has no receivers, so the notice is logged.
    /// </summary>
    public static class cylatroDispatcher
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(cylatroDispatcher));

        public static void NotifyReceiver(DispatchableAuftrag dispatchable, Dispatcher.DispatchAction action, NotifyArguments arguments)
        {
            Log.Info($"{action} {arguments}: {dispatchable.Key}");
        }
    }
}
