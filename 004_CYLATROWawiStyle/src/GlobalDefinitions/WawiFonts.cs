/*
 * Provides one static ComponentResourceKey property whose key is built from its own name, as in
 * WawiColors.
 */
using System.Runtime.CompilerServices;
using System.Windows;

namespace CYLATRO.Wawi.Style.GlobalDefinitions
{
    public class WawiFonts
    {
        public static ComponentResourceKey DefaultFontFamily => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(DefaultFontFamily));
    }
}
