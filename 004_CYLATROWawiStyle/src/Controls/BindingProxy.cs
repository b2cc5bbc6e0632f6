/*
 * Keeps one arbitrary object in the Data dependency property of a Freezable, so a binding can put
 * a value in and other bindings can read it through the proxy, for example from a resource
 * dictionary.
 */
using System.Runtime.CompilerServices;
using System.Windows;

namespace CYLATRO.Wawi.Style.Controls
{
    public class BindingProxy : Freezable
    {
        #region Overrides of Freezable

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Freezable CreateInstanceCore()
        {
            // Freezable copying calls this to get a fresh, empty instance of the same type.
            return new BindingProxy();
        }

        #endregion Overrides of Freezable

        public object Data
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => GetValue(DataProperty);
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetValue(DataProperty, value);
        }

        public static readonly DependencyProperty DataProperty = DependencyProperty.Register(
            "Data",
            typeof(object),
            typeof(BindingProxy),
            new UIPropertyMetadata(null));
    }
}
