using System.Linq;
using System.Windows;
using DevExpress.Mvvm.UI.Interactivity;
using StyleBehaviorExtensions = CYLATRO.Wawi.Style.Extensions.BehaviorExtensions;

namespace CYLATRO.Framework.UI.WPF.Behaviors.Extensions
{
    /// <summary>
    /// The behaviour helpers under the framework's name, on any element; they are the style library's
    /// <see cref="CYLATRO.Wawi.Style.Extensions.BehaviorExtensions"/>.
    /// </summary>
    public static class BehaviorExtensions
    {
        public static BehaviorCollection AttachBehaviorToControl(this DependencyObject control, Behavior behavior)
            => StyleBehaviorExtensions.AttachBehaviorToControl(control, behavior);

        public static BehaviorCollection DetachBehaviorFromControl<TBehavior>(this DependencyObject control) where TBehavior : Behavior
            => StyleBehaviorExtensions.DetachBehaviorFromControl(control, typeof(TBehavior));

        /// <summary>
        /// The attached behaviour of the given type, or null.
        /// </summary>
        public static TBehavior GetBehaviorInstance<TBehavior>(this DependencyObject control) where TBehavior : Behavior
            => Interaction.GetBehaviors(control).OfType<TBehavior>().FirstOrDefault();
    }
}
