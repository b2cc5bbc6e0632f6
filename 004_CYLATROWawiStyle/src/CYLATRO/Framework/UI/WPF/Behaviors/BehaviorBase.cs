using System.Windows;

namespace CYLATRO.Framework.UI.WPF.Behaviors
{
    /// <summary>
    /// The behaviour base under the framework's name: it is the style library's
    /// <see cref="CYLATRO.Wawi.Style.Behaviors.BehaviorBase{TControl}"/>.
    /// </summary>
    public abstract class BehaviorBase<TControl> : CYLATRO.Wawi.Style.Behaviors.BehaviorBase<TControl>
        where TControl : DependencyObject
    {
    }
}
