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

    /// <summary>An error of a handler goes to <paramref name="onError"/> and ends the subscription.</summary>
    public static IDisposable SubscribeAsync<T>(this IObservable<T> source, Func<T, Task> onNextAsync, Action<Exception> onError)
    {
        return source.Select(value => Observable.FromAsync(() => onNextAsync(value))).Concat().Subscribe(_ => { }, onError);
    }

    public static IDisposable SubscribeAsync<T>(this IObservable<T> source, Func<Task> onNextAsync, Action<Exception> onError)
    {
        return source.SubscribeAsync(_ => onNextAsync(), onError);
    }

    public static IDisposable SubscribeAsync<T>(this IObservable<T> source, Func<Task> onNextAsync)
    {
        return source.SubscribeAsync(_ => onNextAsync());
    }
}
