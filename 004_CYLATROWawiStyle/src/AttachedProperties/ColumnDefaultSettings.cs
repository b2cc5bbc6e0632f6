/*
 * Declares five attached properties that store per-element column defaults: visibility, visible
 * index, whether the column shows in the column chooser, header content, and editability. Each is
 * nullable with a null default, so reading code can tell an unset default apart from an explicit
 * false or 0. None has a change callback, so setting a value changes nothing by itself. The value
 * only takes effect when some caller reads it back through the matching Get method.
 */
using System.Windows;
using DevExpress.Xpf.Grid;

namespace CYLATRO.Wawi.Style.AttachedProperties
{
    public class ColumnDefaultSettings
    {
        /// <summary>
        /// Typed bool? rather than bool, so GetDefaultIsVisible returns null when no default was
        /// attached, distinct from an explicit false.
        /// </summary>
        public static readonly DependencyProperty DefaultIsVisibleProperty =
        DependencyProperty.RegisterAttached(
        "DefaultIsVisible",
        typeof(bool?),
        typeof(ColumnDefaultSettings),
        new PropertyMetadata(default(bool?)));

        /// <summary>
        /// Null means no default position was given. An explicit 0 is a real index, so callers must
        /// test for null rather than for zero.
        /// </summary>
        public static readonly DependencyProperty DefaultVisibleIndexProperty =
        DependencyProperty.RegisterAttached(
        "DefaultVisibleIndex",
        typeof(int?),
        typeof(ColumnDefaultSettings),
        new PropertyMetadata(default(int?)));

        public static readonly DependencyProperty DefaultShowInColumnChooserProperty =
        DependencyProperty.RegisterAttached(
        "DefaultShowInColumnChooser",
        typeof(bool?),
        typeof(ColumnDefaultSettings),
        new PropertyMetadata(default(bool?)));

        /// <summary>
        /// Typed object, so the header may be a plain string or any other content object. It stays
        /// null until set.
        /// </summary>
        public static readonly DependencyProperty DefaultHeaderProperty =
        DependencyProperty.RegisterAttached(
        "DefaultHeader",
        typeof(object),
        typeof(ColumnDefaultSettings),
        new PropertyMetadata(default(object)));

        public static readonly DependencyProperty DefaultEditableProperty =
        DependencyProperty.RegisterAttached(
        "DefaultEditable",
        typeof(bool?),
        typeof(ColumnDefaultSettings),
        new PropertyMetadata(default(bool?)));

        public static void SetDefaultHeader(DependencyObject element, object value)
        {
            element.SetValue(DefaultHeaderProperty, value);
        }

        public static object GetDefaultHeader(DependencyObject element)
        {
            return element.GetValue(DefaultHeaderProperty);
        }

        public static void SetDefaultEditable(DependencyObject element, bool? value)
        {
            element.SetValue(DefaultEditableProperty, value);
        }

        public static bool? GetDefaultEditable(DependencyObject element)
        {
            // The stored value is either null or a boxed bool, and both unbox directly to bool?.
            // An unset element therefore yields null rather than throwing.
            return (bool?)element.GetValue(DefaultEditableProperty);
        }

        public static void SetDefaultShowInColumnChooser(DependencyObject element, bool? value)
        {
            element.SetValue(DefaultShowInColumnChooserProperty, value);
        }

        public static bool? GetDefaultShowInColumnChooser(DependencyObject element)
        {
            return (bool?)element.GetValue(DefaultShowInColumnChooserProperty);
        }

        public static void SetDefaultVisibleIndex(DependencyObject element, int? value)
        {
            element.SetValue(DefaultVisibleIndexProperty, value);
        }

        public static int? GetDefaultVisibleIndex(DependencyObject element)
        {
            // Like the other getters, this returns null for an element that never had the property
            // set, because the metadata default is null.
            return (int?)element.GetValue(DefaultVisibleIndexProperty);
        }

        public static void SetDefaultIsVisible(DependencyObject element, bool? value)
        {
            element.SetValue(DefaultIsVisibleProperty, value);
        }

        public static bool? GetDefaultIsVisible(DependencyObject element)
        {
            return (bool?)element.GetValue(DefaultIsVisibleProperty);
        }
    }
}
