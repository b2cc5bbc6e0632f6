using DevExpress.Xpf.LayoutControl;

namespace CYLATRO.Wawi.Style.Behaviors;

/// <summary>
///     Behavior zur Konfiguration der Sichtbarkeit u. Aktivierung eines <see cref="LayoutItem" /> via
///     Feature-Flag. Zugriff auf den Feature-Flag-Service erfolgt ausschließlich über den DependencyResolver
///     innerhalb XAML.
/// </summary>
public sealed class FeatureFlagLayoutItemBehavior : FeatureFlagBehaviorBase<LayoutItem>;
