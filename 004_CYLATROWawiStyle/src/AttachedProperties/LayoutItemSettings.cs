/*
 * Attached property that lets XAML choose a LayoutItem's style by enum value. A change callback
 * looks the style up by key in one static resource dictionary loaded from the style assembly's
 * pack URI, or clears the local style for None. The file also declares the GridControlMode,
 * LayoutGroupStyle and LayoutItemStyle enums.
 */
using DevExpress.Xpf.LayoutControl;
using CYLATRO.WPF;
using System;
using System.Windows;

namespace CYLATRO.Wawi.Style.AttachedProperties
{
    public sealed class LayoutItemSettings
    {
        /// <summary>
        /// Held in a static field, so every item reads its style from this one dictionary instance.
        /// </summary>
        private static readonly SharedResourceDictionary LayoutItemResources = new SharedResourceDictionary
        {
            Source = new Uri("pack://application:,,,/CYLATRO.Wawi.Style;component/Themes/Wawi2017/LayoutContainerStyles.xaml")
        };

        /// <summary>
        /// The default is None, and the callback runs only when the value changes, so an unset
        /// property or a first value of None applies no style.
        /// </summary>
        public static readonly DependencyProperty LayoutItemStyleProperty =
            DependencyProperty.RegisterAttached("LayoutItemStyle", typeof(LayoutItemStyle), typeof(LayoutItemSettings), new PropertyMetadata(LayoutItemStyle.None, LayoutItemStyleChanged));

        private static void LayoutItemStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The target must be a LayoutItem; the cast throws InvalidCastException for any other
            // element.
            var layoutItem = (LayoutItem) d;

            // Default and Required map to a style and None clears the local style; any other
            // value reaches the throw.
            switch ((LayoutItemStyle) e.NewValue)
            {
                case LayoutItemStyle.Default:
                    layoutItem.Style = (System.Windows.Style) LayoutItemResources["DefaultLayoutItemStyle"];
                    break;
                case LayoutItemStyle.Required:
                    layoutItem.Style = (System.Windows.Style) LayoutItemResources["RequiredFieldLayoutItem"];
                    break;
                case LayoutItemStyle.None:
                    // ClearValue removes only the local value, so a Default or Required style set
                    // earlier gives way to any implicit or theme style.
                    layoutItem.ClearValue(FrameworkElement.StyleProperty);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        [AttachedPropertyBrowsableForType(typeof(DependencyObject))]
        public static void SetLayoutItemStyle(DependencyObject element, LayoutItemStyle value)
        {
            element.SetValue(LayoutItemStyleProperty, value);
        }

        [AttachedPropertyBrowsableForType(typeof(DependencyObject))]
        public static LayoutItemStyle GetLayoutItemStyle(DependencyObject element)
        {
            return (LayoutItemStyle) element.GetValue(LayoutItemStyleProperty);
        }
    }

    public enum GridControlMode
    {
        None,
        Default,
        Master,
        Detail,
        Servermode
    }

    public enum LayoutGroupStyle
    {
        None,
        NoSpacing,
        GroupBox
    }

    public enum LayoutItemStyle
    {
        None,
        Default,
        Required
    }
}
