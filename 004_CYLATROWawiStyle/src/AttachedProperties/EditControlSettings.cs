/*
 * Defines an inheritable attached boolean, false by default, that turns error visualization on for
 * an element and, through value inheritance, for the elements beneath it.
 */
using System.Windows;

namespace CYLATRO.Wawi.Style.AttachedProperties
{
    public class EditControlSettings
    {
       
        /// <summary>
        /// Because of the Inherits option, setting this on a container applies to every descendant
        /// that does not set its own value.
        /// </summary>
        public static readonly DependencyProperty EnableErrorVisualizationProperty =
            DependencyProperty.RegisterAttached("EnableErrorVisualization", typeof(bool), typeof(EditControlSettings), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));
        
        public static void SetEnableErrorVisualization(UIElement element, bool value)
        {
            element.SetValue(EnableErrorVisualizationProperty, value);
        }

        public static bool GetEnableErrorVisualization(UIElement element)
        {
            return (bool)(element.GetValue(EnableErrorVisualizationProperty) ?? false);
        }
    }
}
