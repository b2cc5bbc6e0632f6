using System.ComponentModel;

namespace CYLATRO.Mvvm
{
    /// <summary>
    /// Where the program's views run: true only while a visual designer hosts them.
    /// </summary>
    public static class WpfEnvironment
    {
        public static bool IsInDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime;
    }
}
