/*
 * Applies the feature-flag visibility, enablement and tooltip handling to WPF buttons.
 */
using System.Windows.Controls;

namespace CYLATRO.Wawi.Style.Behaviors;

public sealed class FeatureFlagButtonBehavior : FeatureFlagBehaviorBase<Button>;
