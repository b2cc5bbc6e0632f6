using System;
using System.ComponentModel;
using System.Windows;

namespace CYLATRO.Wawi.Style
{
    public static class DesignTimeExtensions
    {
        private static readonly Uri GenericThemeUri = new Uri("/CYLATRO.Wawi.Style;component/Themes/Generic.xaml", UriKind.Relative);

        /// <summary>
        /// In a visual designer no application merges the style library's theme, so the element gets it into its own
        /// resources; at run time nothing happens.
        /// </summary>
        public static void AddDesignTime(this FrameworkElement element)
        {
            if (!DesignerProperties.GetIsInDesignMode(element))
            {
                return;
            }

            element.Resources.MergedDictionaries.Add(new ResourceDictionary { Source = GenericThemeUri });
        }
    }
}
