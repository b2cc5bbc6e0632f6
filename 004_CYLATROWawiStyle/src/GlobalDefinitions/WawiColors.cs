/*
 * Provides a fixed set of WPF ComponentResourceKey values through static read-only properties, so
 * XAML and code can refer to shared color resources by a typed member instead of a literal string.
 * Every property passes its own name, taken with nameof, to
 * ComponentResourceKeyExtensions.GetOrCreateResource and returns whatever key that call gives
 * back. The class keeps no state, and no property reads another, so the properties can be read in
 * any order and from any place.
 */
using System.Runtime.CompilerServices;
using System.Windows;

namespace CYLATRO.Wawi.Style.GlobalDefinitions
{
    /// <summary>
    /// Has no fields and no instance members, so it serves only as a container for the static key
    /// properties. To add a color, add one more property in the same form; its key string then
    /// comes from the new property's name with no other change needed here.
    /// </summary>
    public class WawiColors
    {
        /// <summary>
        /// Each getter is expression-bodied, so every read calls GetOrCreateResource again rather
        /// than returning a stored value; whether the same instance comes back is up to that
        /// method. Because the argument is nameof(EditableCellColor), the string passed is always
        /// exactly the property name, and renaming the property changes the string too, so a
        /// resource entry keyed by the old name would no longer be reached through this property.
        /// </summary>
        public static ComponentResourceKey EditableCellColor => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(EditableCellColor));

        /// <summary>
        /// WPF compares ComponentResourceKey instances by their TypeInTargetAssembly and
        /// ResourceId, not by reference, so if a new key object is built on each read it still
        /// matches the same dictionary entry, as long as both of those values are the same as
        /// before.
        /// </summary>
        public static ComponentResourceKey BorderColor => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(BorderColor));

        public static ComponentResourceKey StandardLieferantBackgroundColor => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(StandardLieferantBackgroundColor));

        public static ComponentResourceKey ShopAktivColor => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(ShopAktivColor));

        public static ComponentResourceKey StandardDropshippLieferantBackgroundColor => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(StandardDropshippLieferantBackgroundColor));

        public static ComponentResourceKey StandardTextColor => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(StandardTextColor));

        public static ComponentResourceKey SelectedTextColor => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(SelectedTextColor));

        /// <summary>
        /// The entries from EditableCellColor through ConnectorColor carry a single name with no
        /// numeric suffix. The suffixed families further down share prefixes with some of these
        /// names only by convention: no code here ties a suffixed key to a base key, so changing
        /// one leaves the others as they are.
        /// </summary>
        public static ComponentResourceKey WhiteColor => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(WhiteColor));

        public static ComponentResourceKey RysyWhiteColor => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(RysyWhiteColor));

        public static ComponentResourceKey SchachtblauColor => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(SchachtblauColor));

        public static ComponentResourceKey RheinblauColor => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(RheinblauColor));

        public static ComponentResourceKey WawiColor => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(WawiColor));

        public static ComponentResourceKey WmsColor => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(WmsColor));

        public static ComponentResourceKey ShopColor => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(ShopColor));

        public static ComponentResourceKey EazyAuctionColor => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(EazyAuctionColor));

        public static ComponentResourceKey ConnectorColor => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(ConnectorColor));

        /// <summary>
        /// The White and RysyWhite families each have only three variants, all with a Black suffix,
        /// while each family from Schachtblau onward has six; no White-suffixed form of White or
        /// RysyWhite exists in this class.
        /// </summary>
        public static ComponentResourceKey White25Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(White25Black));

        public static ComponentResourceKey White50Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(White50Black));

        public static ComponentResourceKey White75Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(White75Black));

        public static ComponentResourceKey RysyWhite25Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(RysyWhite25Black));

        public static ComponentResourceKey RysyWhite50Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(RysyWhite50Black));

        public static ComponentResourceKey RysyWhite75Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(RysyWhite75Black));

        /// <summary>
        /// Each six-member family lists its variants in the same order, 75White, 50White, 25White,
        /// 25Black, 50Black and 75Black, so a variant missing from a newly added family stands out
        /// when the blocks are compared.
        /// </summary>
        public static ComponentResourceKey Schachtblau75White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Schachtblau75White));

        public static ComponentResourceKey Schachtblau50White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Schachtblau50White));

        public static ComponentResourceKey Schachtblau25White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Schachtblau25White));

        public static ComponentResourceKey Schachtblau25Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Schachtblau25Black));

        public static ComponentResourceKey Schachtblau50Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Schachtblau50Black));

        public static ComponentResourceKey Schachtblau75Blackget => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Schachtblau75Blackget));

        public static ComponentResourceKey Rheinblau75White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Rheinblau75White));

        public static ComponentResourceKey Rheinblau50White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Rheinblau50White));

        public static ComponentResourceKey Rheinblau25White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Rheinblau25White));

        public static ComponentResourceKey Rheinblau25Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Rheinblau25Black));

        public static ComponentResourceKey Rheinblau50Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Rheinblau50Black));

        public static ComponentResourceKey Rheinblau75Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Rheinblau75Black));

        /// <summary>
        /// The Wawi, Wms, Shop and EazyAuction families line up with the base keys WawiColor,
        /// WmsColor, ShopColor and EazyAuctionColor by their shared prefixes alone; each variant
        /// gets its own key string and its own GetOrCreateResource call.
        /// </summary>
        public static ComponentResourceKey Wawi75White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Wawi75White));

        public static ComponentResourceKey Wawi50White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Wawi50White));

        public static ComponentResourceKey Wawi25White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Wawi25White));

        public static ComponentResourceKey Wawi25Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Wawi25Black));

        public static ComponentResourceKey Wawi50Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Wawi50Black));

        public static ComponentResourceKey Wawi75Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Wawi75Black));

        public static ComponentResourceKey Wms75White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Wms75White));

        public static ComponentResourceKey Wms50White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Wms50White));

        public static ComponentResourceKey Wms25White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Wms25White));

        public static ComponentResourceKey Wms25Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Wms25Black));

        public static ComponentResourceKey Wms50Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Wms50Black));

        public static ComponentResourceKey Wms75Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Wms75Black));

        public static ComponentResourceKey Shop75White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Shop75White));

        public static ComponentResourceKey Shop50White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Shop50White));

        public static ComponentResourceKey Shop25White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Shop25White));

        public static ComponentResourceKey Shop25Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Shop25Black));

        public static ComponentResourceKey Shop50Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Shop50Black));

        public static ComponentResourceKey Shop75Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Shop75Black));

        public static ComponentResourceKey EazyAuction75White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(EazyAuction75White));

        public static ComponentResourceKey EazyAuction50White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(EazyAuction50White));

        public static ComponentResourceKey EazyAuction25White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(EazyAuction25White));

        public static ComponentResourceKey EazyAuction25Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(EazyAuction25Black));

        public static ComponentResourceKey EazyAuction50Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(EazyAuction50Black));

        public static ComponentResourceKey EazyAuction75Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(EazyAuction75Black));

        /// <summary>
        /// The Search family has no base entry in this class to go with it, so its six variants are
        /// the only Search keys available.
        /// </summary>
        public static ComponentResourceKey Search75White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Search75White));

        public static ComponentResourceKey Search50White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Search50White));

        public static ComponentResourceKey Search25White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Search25White));

        public static ComponentResourceKey Search25Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Search25Black));

        public static ComponentResourceKey Search50Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Search50Black));

        public static ComponentResourceKey Search75Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Search75Black));

        /// <summary>
        /// Like Search, the Repricer family has six variants and no base entry. These keys are
        /// created by the same GetOrCreateResource call as every other property here, so any rule
        /// on how keys are made or reused lives in that method and applies equally to this family.
        /// </summary>
        public static ComponentResourceKey Repricer75White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Repricer75White));

        public static ComponentResourceKey Repricer50White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Repricer50White));

        public static ComponentResourceKey Repricer25White => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Repricer25White));

        public static ComponentResourceKey Repricer25Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Repricer25Black));

        public static ComponentResourceKey Repricer50Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Repricer50Black));

        public static ComponentResourceKey Repricer75Black => ComponentResourceKeyExtensions.GetOrCreateResource(nameof(Repricer75Black));
    }
}
