using DevExpress.Xpf.Grid;
using System.Windows;

namespace CYLATRO.Wawi.Style.AttachedProperties
{
    // specify normal or null text if the GridControl, TreeList, CardViewControl or PropertyGrid does not contain data
    public class EmptyData
    {
        /// <summary>
        /// Without metadata the default is null.
        /// </summary>
        public static readonly DependencyProperty EmptyTextProperty =
            DependencyProperty.RegisterAttached(
            "EmptyText",
            typeof(string),
            typeof(EmptyData));

        /// <summary>
        /// The accessors take DataControlBase, so XAML accepts this property only on data controls.
        /// </summary>
        public static void SetEmptyText(DataControlBase element, string value)
        {
            element.SetValue(EmptyTextProperty, value);
        }

        public static string GetEmptyText(DataControlBase element)
        {
            return (string)element.GetValue(EmptyTextProperty);
        }
    }
}
