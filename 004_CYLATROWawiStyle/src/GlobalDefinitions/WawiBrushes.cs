/*
 * Supplies fixed WPF ComponentResourceKey values for brushes and styles, each made by passing a
 * string name to the GetOrCreateResource extension. Every property is expression-bodied, so that
 * call runs again on each access, and any reuse of keys depends on the extension rather than this
 * class. Only some names carry the "Wawi." prefix, so matching resources must be declared under
 * the exact string shown.
 */
using System.Windows;

namespace CYLATRO.Wawi.Style.GlobalDefinitions
{
    public class WawiBrushes
    {
        /// <summary>
        /// The name passed here differs from the property name, so renaming the property leaves the
        /// key unchanged.
        /// </summary>
        public static ComponentResourceKey EditableCellBrush => "DefaultEditableTableCellAppearanceStyle".GetOrCreateResource();

        public static ComponentResourceKey StandardLieferantBackgroundBrush => "StandardLieferantBackgroundBrush".GetOrCreateResource();

        public static ComponentResourceKey StandardDropshippLieferantBackgroundBrush => "StandardDropshippLieferantBackgroundBrush".GetOrCreateResource();

        public static ComponentResourceKey ShopAktivBrush => "ShopAktivBrush".GetOrCreateResource();

        /// <summary>
        /// This passes the same name as DefaultBackgroundBrush below, so both properties ask for
        /// the same key name.
        /// </summary>
        public static ComponentResourceKey DefaultUserControlBackgroundBrush => "Wawi.DefaultBackgroundBrush".GetOrCreateResource();

        /// <summary>
        /// nameof ties the key name to the property name, so renaming Error, Info or Exclamation
        /// also changes the key they request.
        /// </summary>
        public static ComponentResourceKey Error => nameof(Error).GetOrCreateResource();

        public static ComponentResourceKey Info => nameof(Info).GetOrCreateResource();

        public static ComponentResourceKey Exclamation => nameof(Exclamation).GetOrCreateResource();

        public static ComponentResourceKey DefaultForegroundBrush => "Wawi.DefaultForegroundBrush".GetOrCreateResource();

        public static ComponentResourceKey DisabledForegroundBrush => "Wawi.DisabledForegroundBrush".GetOrCreateResource();

        public static ComponentResourceKey IconicDefaultForegroundBrush => "Wawi.IconicDefaultForegroundBrush".GetOrCreateResource();

        public static ComponentResourceKey IconicDefaultHoverBrush => "Wawi.IconicDefaultHoverBrush".GetOrCreateResource();

        public static ComponentResourceKey DefaultBackgroundBrush => "Wawi.DefaultBackgroundBrush".GetOrCreateResource();

        /// <summary>
        /// The key name is just "BorderColor", without the prefix or a Brush suffix.
        /// </summary>
        public static ComponentResourceKey BorderColorBrush => "BorderColor".GetOrCreateResource();

        public static ComponentResourceKey HeaderTitleForegroundBrush => "Wawi.HeaderTitleForegroundBrush".GetOrCreateResource();

        public static ComponentResourceKey HeaderSubtitleForegroundBrush => "Wawi.HeaderSubtitleForegroundBrush".GetOrCreateResource();

        public static ComponentResourceKey HeaderBorderBrush => "Wawi.HeaderBorderBrush".GetOrCreateResource();

        public static ComponentResourceKey HeaderBackgroundBrush => "Wawi.HeaderBackgroundBrush".GetOrCreateResource();

        public static ComponentResourceKey ActiveLinkForegroundBrush => "Wawi.ActiveLinkForegroundBrush".GetOrCreateResource();

        public static ComponentResourceKey HoverActiveLinkForegroundBrush => "Wawi.HoverActiveLinkForegroundBrush".GetOrCreateResource();

        public static ComponentResourceKey DialogMessageBackgroundBrush => "DialogMessageBackgroundBrush".GetOrCreateResource();
    }
}
