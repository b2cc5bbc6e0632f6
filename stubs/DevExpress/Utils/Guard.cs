// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Utils.Guard.

namespace DevExpress.Utils;

/// <summary>Argument checks (compile-only stand-in).</summary>
public static class Guard
{
    public static void ArgumentNotNull(object argument, string argumentName)
    {
        if (argument == null)
        {
            throw new ArgumentNullException(argumentName);
        }
    }
}
