// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Mvvm.Native.LinqExtensions.

namespace DevExpress.Mvvm.Native;

/// <summary>Sequence helpers (compile-only stand-in).</summary>
public static class LinqExtensions
{
    public static IEnumerable<T> Yield<T>(this T singleElement)
    {
        yield return singleElement;
    }
}
