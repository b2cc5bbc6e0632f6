/*
 * Schedules task continuations on the synchronization context that is current at the call, so
 * callbacks can touch UI state.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX
{
    internal static class SCXTaskExtensions
    {
        /// <summary>
        /// Call this on a thread with a synchronization context, since
        /// TaskScheduler.FromCurrentSynchronizationContext throws otherwise; by default the
        /// continuation runs only after success and is cancelled after a fault or cancellation.
        /// </summary>
        public static Task ContinueWithUi<T>(this Task<T> antecedent,
            Action<Task<T>> continuationAction,
            CancellationToken cancellationToken,
            TaskContinuationOptions continuationOptions = TaskContinuationOptions.OnlyOnRanToCompletion) =>
            antecedent.ContinueWith(continuationAction, cancellationToken, continuationOptions,
                TaskScheduler.FromCurrentSynchronizationContext());

        public static Task ContinueWithUi(this Task antecedent,
            Action<Task> continuationAction,
            CancellationToken cancellationToken,
            TaskContinuationOptions continuationOptions = TaskContinuationOptions.OnlyOnRanToCompletion) =>
            antecedent.ContinueWith(continuationAction, cancellationToken, continuationOptions,
                TaskScheduler.FromCurrentSynchronizationContext());
    }
}
