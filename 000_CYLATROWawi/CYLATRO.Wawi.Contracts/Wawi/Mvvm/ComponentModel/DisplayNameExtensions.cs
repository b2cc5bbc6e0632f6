using CYLATRO.Framework.Core.Tools;

namespace CYLATRO.Wawi.Mvvm.ComponentModel;

/// <summary>
/// Display names of enum values for the UI.
/// </summary>
public static class DisplayNameExtensions
{
    /// <summary>The name of the value's [Display] attribute (localized), else its description.</summary>
    public static string GetDisplayNameFromEnum(this Enum value)
    {
        return value.GetEnumDisplayname();
    }
}
