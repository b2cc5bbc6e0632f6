// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Data.Async.Helpers.ReadonlyThreadSafeProxyForObjectFromAnotherThread.

namespace DevExpress.Data.Async.Helpers;

/// <summary>A row handed over from a loading thread (compile-only stand-in).</summary>
public class ReadonlyThreadSafeProxyForObjectFromAnotherThread
{
    public ReadonlyThreadSafeProxyForObjectFromAnotherThread(object originalRow)
    {
        OriginalRow = originalRow;
    }

    public object OriginalRow { get; }
}
