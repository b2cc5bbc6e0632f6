using System.Threading.Tasks;

namespace CYLATRO.Mvvm.Threading.Extensions
{
    /// <summary>
    /// Lets a task run on without being awaited, and hands its outcome to callbacks.
    /// </summary>
    public static class TaskExtensions
    {
        public static async void Await(this Task task)
        {
            await task.ConfigureAwait(true);
        }

        public static async void Await(this Task task, Action onCompleted, Action<Exception> onError)
        {
            try
            {
                await task.ConfigureAwait(true);
            }
            catch (Exception exception)
            {
                onError?.Invoke(exception);
                return;
            }

            onCompleted?.Invoke();
        }
    }
}
