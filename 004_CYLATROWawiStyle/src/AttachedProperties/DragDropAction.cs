/*
 * Defines one attached property, Destiny, that tags an element with a DragDropDestiny value. The
 * value is MoveItems unless set. Nothing here reacts to changes; the value is only stored for
 * callers of GetDestiny.
 */
using System.Windows;

namespace CYLATRO.Wawi.Style.AttachedProperties
{
    public class DragDropAction : DependencyObject
    {
        /// <summary>
        /// The default of MoveItems is returned for every element that has not set the property.
        /// </summary>
        public static readonly DependencyProperty DestinyProperty =
          DependencyProperty.RegisterAttached("Destiny", typeof(DragDropDestiny), typeof(DragDropAction), new PropertyMetadata(DragDropDestiny.MoveItems));

        public static void SetDestiny(DependencyObject dop, DragDropDestiny value)
        {
            dop.SetValue(DestinyProperty, value);
        }

        /// <summary>
        /// This attribute lets WPF designers offer Destiny on the child elements of any element,
        /// not only on the element itself.
        /// </summary>
        [AttachedPropertyBrowsableForChildren]
        public static DragDropDestiny GetDestiny(DependencyObject dop)
        {
            return (DragDropDestiny)dop.GetValue(DestinyProperty);
        }
    }
}
