using System.Reactive.Linq;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Extensions;

/// <summary>
/// Subscribes asynchronous handlers: each value is handled after the handling of the one before
/// has finished.
/// </summary>
public static class ObservableExtensions
{
    public static IDisposable SubscribeAsync<T>(this IObservable<T> source, Func<T, Task> onNextAsync)
    {
        return source.Select(value => Observable.FromAsync(() => onNextAsync(value))).Concat().Subscribe();
    }

    public static IDisposable SubscribeAsync<T>(this IObservable<T> source, Func<Task> onNextAsync)
    {
        return source.SubscribeAsync(_ => onNextAsync());
    }
}
