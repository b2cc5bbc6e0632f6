/*
 * Three attached properties on a LayoutGroup jointly choose its Style and HeaderTemplate from one
 * shared resource dictionary. LayoutGroupStyle maps its value to a Style. BoldHeaderText and
 * UrlString each rerun SelectGroupBoxTemplate, which decides the header from the current values of
 * all three properties. As a result, the final header does not depend on the order in which the
 * properties are set.
 */
using System;
using System.Windows;
using DevExpress.Xpf.LayoutControl;
using CYLATRO.WPF;

namespace CYLATRO.Wawi.Style.AttachedProperties
{
    public sealed class LayoutGroupSettings
    {
        /// <summary>
        /// Static readonly, so the dictionary is loaded once when the class is first used and is
        /// shared by every group.
        /// </summary>
        private static readonly SharedResourceDictionary LayoutGroupResources = new SharedResourceDictionary()
        {
            Source = new Uri($"pack://application:,,,/CYLATRO.Wawi.Style;component/Themes/Wawi2017/LayoutContainerStyles.xaml")
        };

        /// <summary>
        /// The default is None. An untouched group never runs the callback, so it keeps its own
        /// Style rather than DefaultLayoutGroupStyle until a value actually changes.
        /// </summary>
        public static readonly DependencyProperty LayoutGroupStyleProperty =
            DependencyProperty.RegisterAttached("LayoutGroupStyle", typeof(LayoutGroupStyle), typeof(LayoutGroupSettings),
                new PropertyMetadata(LayoutGroupStyle.None, LayoutGroupStyleChanged));

        public static readonly DependencyProperty BoldHeaderTextProperty =
            DependencyProperty.RegisterAttached("BoldHeaderText", typeof(bool), typeof(LayoutGroupSettings),
                new PropertyMetadata(false, BoldHeaderTextChanged));

        /// <summary>
        /// Only blank-versus-non-blank matters here. SelectGroupBoxTemplate treats null, empty and
        /// whitespace alike.
        /// </summary>
        public static readonly DependencyProperty UrlStringProperty =
            DependencyProperty.RegisterAttached("UrlString", typeof(string), typeof(LayoutGroupSettings),
                new PropertyMetadata(default(string), UrlStringChanged));

        public static void SetLayoutGroupStyle(DependencyObject element, LayoutGroupStyle value)
        {
            element.SetValue(LayoutGroupStyleProperty, value);
        }

        public static LayoutGroupStyle GetLayoutGroupStyle(DependencyObject element)
        {
            return (LayoutGroupStyle)element.GetValue(LayoutGroupStyleProperty);
        }

        public static void SetBoldHeaderText(DependencyObject element, bool value)
        {
            element.SetValue(BoldHeaderTextProperty, value);
        }

        public static bool GetBoldHeaderText(DependencyObject element)
        {
            return (bool)element.GetValue(BoldHeaderTextProperty);
        }

        public static void SetUrlString(DependencyObject element, string value)
        {
            element.SetValue(UrlStringProperty, value);
        }

        public static string GetUrlString(DependencyObject element)
        {
            return (string)element.GetValue(UrlStringProperty);
        }

        private static void BoldHeaderTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SelectGroupBoxTemplate(d);
        }

        /// <summary>
        /// Changing the style re-runs SelectGroupBoxTemplate when UrlString is non-blank, so the
        /// documentation header follows the style whichever property is set first.
        /// </summary>
        private static void LayoutGroupStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Direct cast, so the property must be attached to a LayoutGroup or the callback
            // throws.
            var group = (LayoutGroup)d;
            switch ((LayoutGroupStyle)e.NewValue)
            {
                case LayoutGroupStyle.None:
                    group.Style = (System.Windows.Style)LayoutGroupResources["DefaultLayoutGroupStyle"];
                    break;
                case LayoutGroupStyle.NoSpacing:
                    group.Style = (System.Windows.Style)LayoutGroupResources["ZeroSpacingLayoutGroupStyle"];
                    break;
                case LayoutGroupStyle.GroupBox:
                    group.Style = (System.Windows.Style)LayoutGroupResources["LayoutGroupBoxStyle"];
                    break;
                default:
                    // Any LayoutGroupStyle value outside the three handled cases throws instead of
                    // leaving the Style unchanged.
                    throw new ArgumentOutOfRangeException();
            }

            // When UrlString is blank, the HeaderTemplate is left as it was, for example a bold
            // template set earlier.
            if (!string.IsNullOrWhiteSpace(GetUrlString(d)))
            {
                SelectGroupBoxTemplate(d);
            }
        }

        private static void UrlStringChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SelectGroupBoxTemplate(d);
        }

        /// <summary>
        /// The documentation header wins over bold text. Example: GroupBox style, a non-blank
        /// UrlString and bold true give the documentation template. The same values with NoSpacing
        /// give the bold template. Bold false and a blank UrlString give null.
        /// </summary>
        private static void SelectGroupBoxTemplate(DependencyObject d)
        {
            var group = (LayoutGroup)d;
            if (GetLayoutGroupStyle(d) == LayoutGroupStyle.GroupBox && !string.IsNullOrWhiteSpace(GetUrlString(d)))
            {
                group.HeaderTemplate = (DataTemplate)LayoutGroupResources["LayoutGroupBoxDocumentationHeaderTemplate"];
            }
            else if (GetBoldHeaderText(d))
            {
                group.HeaderTemplate = (DataTemplate)LayoutGroupResources["BoldTextBlockTemplate"];
            }
            else
            {
                // Setting null removes any template assigned earlier, for instance after
                // BoldHeaderText is turned back off.
                group.HeaderTemplate = null;
            }
        }
    }
}
