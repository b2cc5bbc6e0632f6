// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Mvvm.UI.Interactivity.Interaction.
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Collections.Specialized;

namespace DevExpress.Mvvm.UI.Interactivity;

/// <summary>Attached behaviour collections (compile-only stand-in).</summary>
public static class Interaction
{
    public static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached(
        "BehaviorsInternal", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null));

    public static BehaviorCollection GetBehaviors(DependencyObject d)
    {
        if (d.GetValue(BehaviorsProperty) is not BehaviorCollection behaviors)
        {
            behaviors = new BehaviorCollection { Owner = d };
            d.SetValue(BehaviorsProperty, behaviors);
        }

        return behaviors;
    }
}
