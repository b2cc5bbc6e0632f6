using System.Diagnostics;

namespace CYLATRO.Wawi.Style
{
    /// <summary>
    /// The activity source of the style library's instrumentation; listeners subscribe by its name.
    /// </summary>
    internal static class StyleDiagnostics
    {
        public const string SourceName = "CYLATRO.Wawi.Style";

        public static ActivitySource ActivitySource { get; } = new ActivitySource(SourceName);
    }
}
