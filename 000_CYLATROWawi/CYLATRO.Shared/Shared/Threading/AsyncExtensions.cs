using System.Threading.Tasks;

namespace CYLATRO.Shared.Threading
{
    public static class AsyncExtensions
    {
        /// <summary>
        /// Waits for the task synchronously; it runs on the thread pool, so a UI thread that waits
        /// can't deadlock on its continuations. The task's own exception is thrown, not an AggregateException.
        /// </summary>
        public static T RunSync<T>(Func<Task<T>> task) => Task.Run(task).GetAwaiter().GetResult();

        public static void RunSync(Func<Task> task) => Task.Run(task).GetAwaiter().GetResult();

        public static T RunSync<T>(this Task<T> task) => task.GetAwaiter().GetResult();
    }
}
