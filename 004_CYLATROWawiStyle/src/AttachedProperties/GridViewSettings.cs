/*
 * One attached switch on a grid view swaps its ColumnChooserFactory. True selects a factory
 * injected once through InitializeColumnChooserFactory; false selects a fresh
 * DefaultColumnChooserFactory. The injected factory is a static shared by every view. A view
 * receives whatever that field holds at the moment the switch changes, so initialization must come
 * first.
 */
using System.ComponentModel;
using System.Windows;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;

namespace CYLATRO.Wawi.Style.AttachedProperties
{
    public sealed class GridViewSettings
    {
        public static readonly DependencyProperty UseWawiColumnChooserFactoryProperty =
            DependencyProperty.RegisterAttached(
            "UseWawiColumnChooserFactory",
            typeof(bool),
            typeof(GridViewSettings),
            new PropertyMetadata(false, UseWawiColumnChooserFactoryChanged)
        );

        /// <summary>
        /// Stays null until InitializeColumnChooserFactory is called. Replacing it later affects
        /// only views that change the switch afterwards.
        /// </summary>
        private static IColumnChooserFactory _wawiColumnChooserFactory;

        private static void UseWawiColumnChooserFactoryChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            // In the designer, the callback returns before touching the view, so design surfaces
            // keep their default chooser.
            if (DesignerProperties.GetIsInDesignMode(dependencyObject))
            {
                return;
            }

            // Direct cast, so the property must be attached to a DataViewBase or the callback
            // throws.
            var grid = (DataViewBase)dependencyObject;
            if ((bool)dependencyPropertyChangedEventArgs.NewValue)
            {
                grid.ColumnChooserFactory = _wawiColumnChooserFactory;
            }
            else
            {
                // Each switch to false creates a new default factory instead of restoring the
                // factory the view had before.
                grid.ColumnChooserFactory = new DefaultColumnChooserFactory();
            }
        }

        public static void InitializeColumnChooserFactory(IColumnChooserFactory columnChooserFactory)
        {
            _wawiColumnChooserFactory = columnChooserFactory;
        }

        public static void SetUseWawiColumnChooserFactory(DependencyObject element, bool value)
        {
            element.SetValue(UseWawiColumnChooserFactoryProperty, value);
        }

        public static bool GetUseWawiColumnChooserFactory(DependencyObject element)
        {
            return (bool)element.GetValue(UseWawiColumnChooserFactoryProperty);
        }
    }
}
