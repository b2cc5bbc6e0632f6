// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Mvvm.Native.MayBe.

namespace DevExpress.Mvvm.Native;

/// <summary>Null-propagating helpers (compile-only stand-in).</summary>
public static class MayBe
{
    public static TResult With<TInput, TResult>(this TInput o, Func<TInput, TResult> evaluator)
        where TInput : class
        where TResult : class =>
        o == null ? null : evaluator(o);
}
