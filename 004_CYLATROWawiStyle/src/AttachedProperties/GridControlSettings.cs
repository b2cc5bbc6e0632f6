/*
 * Turns attached switches on a GridControl into attached or detached behaviors, plus a Mode that
 * picks the grid's Style. Each behavior callback asks a static factory for a new behavior. On true
 * it attaches that instance; on false it uses the instance only for its runtime type, and detaches
 * by that type. The factory and the style dictionary are statics shared by every grid.
 * InitializeBehaviorFactory must run before any switch is set, because a change made while the
 * factory is null is dropped and not replayed later.
 */
using System;
using System.ComponentModel;
using System.Windows;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Grid;
using CYLATRO.Wawi.Style.Behaviors.GridControl;
using CYLATRO.Wawi.Style.Extensions;
using CYLATRO.WPF;

namespace CYLATRO.Wawi.Style.AttachedProperties
{
    public sealed class GridControlSettings
    {
        /// <summary>
        /// Its callback toggles the factory's selection behavior. Property-changed callbacks fire
        /// only when the effective value changes, so explicitly setting false on a fresh grid does
        /// nothing.
        /// </summary>
        public static readonly DependencyProperty UseSelectionSynchronizationProperty =
            DependencyProperty.RegisterAttached(
                "UseSelectionSynchronization",
                typeof(bool),
                typeof(GridControlSettings),
                new PropertyMetadata(false, DetectSelectionModeFromDataContextChanged));

        public static readonly DependencyProperty UseColumnGenerationProperty =
            DependencyProperty.RegisterAttached(
                "UseColumnGeneration",
                typeof(bool),
                typeof(GridControlSettings),
                new PropertyMetadata(false, UseColumnGenerationChanged));

        public static readonly DependencyProperty ShowLoadingIndicatorOnBusyProperty =
            DependencyProperty.RegisterAttached(
                "ShowLoadingIndicatorOnBusy",
                typeof(bool),
                typeof(GridControlSettings),
                new PropertyMetadata(false, ShowLoadingIndicatorOnBusyPropertyChanged));

        public static readonly DependencyProperty InterceptEditingValueProperty =
        DependencyProperty.RegisterAttached(
            "InterceptEditingValue",
            typeof(bool),
            typeof(GridControlSettings),
            new PropertyMetadata(false, InterceptEditingValueChanged));

        public static readonly DependencyProperty InterceptValidatingCellValueProperty =
            DependencyProperty.RegisterAttached(
            "InterceptValidatingCellValue",
            typeof(bool),
            typeof(GridControlSettings),
            new PropertyMetadata(false, InterceptValidatingCellValueChanged));

        public static readonly DependencyProperty UseRefreshingDataBehaviorProperty =
            DependencyProperty.RegisterAttached(
            "UseRefreshingDataBehavior",
            typeof(bool),
            typeof(GridControlSettings),
            new PropertyMetadata(false, UseRefreshingDataBehaviorValueChanged));

        /// <summary>
        /// The default is None. Setting None on an untouched grid does not fire the callback, so
        /// the grid keeps whatever Style it already had.
        /// </summary>
        public static readonly DependencyProperty ModeProperty =
            DependencyProperty.RegisterAttached(
            "Mode",
            typeof(GridControlMode),
            typeof(GridControlSettings),
            new PropertyMetadata(GridControlMode.None, GridControlModeValueChanged));

        /// <summary>
        /// Only Descending attaches a behavior. Switching back to Ascending detaches it by type.
        /// </summary>
        public static readonly DependencyProperty DateTimeDefaultSortDirectionProperty =
            DependencyProperty.RegisterAttached(
                "DateTimeDefaultSortDirection",
                typeof(ListSortDirection),
                typeof(GridControlSettings),
                new PropertyMetadata(ListSortDirection.Ascending, DateTimeDefaultSortDirectionChanged));

        public static readonly DependencyProperty OverrideCopyPasteModeProperty =
            DependencyProperty.RegisterAttached(
                "OverrideCopyPasteMode",
                typeof(bool),
                typeof(GridControlSettings),
                new PropertyMetadata(false, OverrideCopyPasteModeChanged));

        public static readonly DependencyProperty UseDefaultTotalSummaryProperty =
            DependencyProperty.RegisterAttached(
                "UseDefaultTotalSummary",
                typeof(bool),
                typeof(GridControlSettings),
                new PropertyMetadata(false, UseDefaultTotalSummaryValueChanged));

        /// <summary>
        /// Null until InitializeBehaviorFactory is called. Every behavior callback checks for null
        /// and then silently skips, so switches set before initialization have no effect.
        /// </summary>
        private static IGridControlSettingsBehaviorFactory _gridControlSettingsBehaviorFactory;
        /// <summary>
        /// Created on the first Mode change that reaches the style lookup. After that it is reused
        /// for every grid.
        /// </summary>
        private static SharedResourceDictionary GridControlResources;

        public static void SetUseDefaultTotalSummary(DependencyObject element, bool value)
        {
            element.SetValue(UseDefaultTotalSummaryProperty, value);
        }

        public static bool GetUseDefaultTotalSummary(DependencyObject element)
        {
            return (bool)element.GetValue(UseDefaultTotalSummaryProperty);
        }

        public static void SetOverrideCopyPasteMode(DependencyObject element, bool value)
        {
            element.SetValue(OverrideCopyPasteModeProperty, value);
        }

        public static bool GetOverrideCopyPasteMode(DependencyObject element)
        {
            return (bool)element.GetValue(OverrideCopyPasteModeProperty);
        }

        public static void SetDateTimeDefaultSortDirection(DependencyObject element, ListSortDirection value)
        {
            element.SetValue(DateTimeDefaultSortDirectionProperty, value);
        }

        public static ListSortDirection GetDateTimeDefaultSortDirection(DependencyObject element)
        {
            return (ListSortDirection)element.GetValue(DateTimeDefaultSortDirectionProperty);
        }

        /// <summary>
        /// Replaces the factory for all grids at once. Grids that already attached behaviors keep
        /// them; only later property changes use the new factory.
        /// </summary>
        public static void InitializeBehaviorFactory(IGridControlSettingsBehaviorFactory behaviorFactory)
        {
            _gridControlSettingsBehaviorFactory = behaviorFactory;
        }

        public static void SetUseRefreshingDataBehavior(DependencyObject element, bool value)
        {
            element.SetValue(UseRefreshingDataBehaviorProperty, value);
        }

        public static bool GetUseRefreshingDataBehavior(DependencyObject element)
        {
            return (bool)element.GetValue(UseRefreshingDataBehaviorProperty);
        }

        public static void SetInterceptValidatingCellValue(DependencyObject element, bool value)
        {
            element.SetValue(InterceptValidatingCellValueProperty, value);
        }

        public static bool GetInterceptValidatingCellValue(DependencyObject element)
        {
            return (bool)element.GetValue(InterceptValidatingCellValueProperty);
        }

        public static void SetInterceptEditingValue(DependencyObject element, bool value)
        {
            element.SetValue(InterceptEditingValueProperty, value);
        }

        public static bool GetInterceptEditingValue(DependencyObject element)
        {
            return (bool)element.GetValue(InterceptEditingValueProperty);
        }

        public static void SetShowLoadingIndicatorOnBusy(DependencyObject element, bool value)
        {
            element.SetValue(ShowLoadingIndicatorOnBusyProperty, value);
        }

        public static bool GetShowLoadingIndicatorOnBusy(DependencyObject element)
        {
            return (bool)element.GetValue(ShowLoadingIndicatorOnBusyProperty);
        }

        public static void SetUseColumnGeneration(DependencyObject element, bool value)
        {
            element.SetValue(UseColumnGenerationProperty, value);
        }

        public static bool GetUseColumnGeneration(DependencyObject element)
        {
            return (bool)element.GetValue(UseColumnGenerationProperty);
        }

        public static void SetUseSelectionSynchronization(DependencyObject element, bool value)
        {
            element.SetValue(UseSelectionSynchronizationProperty, value);
        }

        public static bool GetUseSelectionSynchronization(DependencyObject element)
        {
            return (bool)element.GetValue(UseSelectionSynchronizationProperty);
        }

        public static GridControlMode GetMode(UIElement element)
        {
            return (GridControlMode)element.GetValue(ModeProperty);
        }

        public static void SetMode(UIElement element, GridControlMode value)
        {
            element.SetValue(ModeProperty, value);
        }

        private static void DateTimeDefaultSortDirectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Pattern matching makes this a no-op on anything that is not a GridControl, as well
            // as when no factory is set.
            if (d is GridControl gridControl && _gridControlSettingsBehaviorFactory != null)
            {
                // A behavior is created on both branches. On the detach branch it is used only to
                // learn the type to remove.
                var behavior = _gridControlSettingsBehaviorFactory.CreateDateTimeDescendingSortDirectionBehavior();
                // Example: setting Descending attaches a new behavior, and setting Ascending
                // afterwards detaches the attached behavior of that same type.
                if ((ListSortDirection)e.NewValue == ListSortDirection.Descending)
                {
                    gridControl.AttachBehaviorToControl(behavior);
                }
                else
                {
                    // Only the type is passed, so the freshly created instance is never attached
                    // here.
                    gridControl.DetachBehaviorFromControl(behavior.GetType());
                }
            }
        }

        private static void OverrideCopyPasteModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is GridControl gridControl && _gridControlSettingsBehaviorFactory != null)
            {
                var behavior = _gridControlSettingsBehaviorFactory.CreateGridCopyPasteBehavior();
                // True attaches the copy/paste behavior, and false detaches whatever behavior of
                // its type is present.
                if ((bool)e.NewValue)
                {
                    gridControl.AttachBehaviorToControl(behavior);
                }
                else
                {
                    gridControl.DetachBehaviorFromControl(behavior.GetType());
                }
            }
        }

        private static void GridControlModeValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Leaves the grid untouched when there is no element or no new value.
            if (d is null || e.NewValue is null)
            {
                return;
            }

            // Direct cast, so attaching Mode to anything other than a GridControl throws
            // InvalidCastException instead of being ignored.
            var gc = (GridControl)d;
            var mode = (GridControlMode)e.NewValue;
            // Lazy creation means the dictionary is loaded only if some grid actually sets a Mode.
            if (GridControlResources is null)
            {
                GridControlResources = new SharedResourceDictionary(new Uri("pack://application:,,,/CYLATRO.Wawi.Style;component/Themes/Wawi2017/GridControlStyles.xaml"));
            }

            switch (mode)
            {
                // None and any undefined enum value clear the local Style, so the grid falls back
                // to the style WPF resolves without a local one.
                case GridControlMode.None:
                default:
                    gc.Style = null;
                    break;
                case GridControlMode.Default:
                    // Each named mode maps to one style key in the shared dictionary. The cast
                    // expects the entry to be a Style.
                    gc.Style = (System.Windows.Style)GridControlResources["WawiListViewStyle"];
                    break;
                case GridControlMode.Detail:
                    gc.Style = (System.Windows.Style)GridControlResources["DetailGridControl"];
                    break;
                case GridControlMode.Master:
                    gc.Style = (System.Windows.Style)GridControlResources["MasterGridControl"];
                    break;
                case GridControlMode.Servermode:
                    gc.Style = (System.Windows.Style)GridControlResources["ServerModeWawiListViewStyle"];
                    break;
            }
        }

        private static void InterceptValidatingCellValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // This follows the same attach-on-true, detach-by-type-on-false pattern as the other
            // switches, here for cell value validation.
            if (d is GridControl gridControl && _gridControlSettingsBehaviorFactory != null)
            {
                var behavior = _gridControlSettingsBehaviorFactory.CreateCellValueValidationBehavior();
                if ((bool)e.NewValue)
                {
                    gridControl.AttachBehaviorToControl(behavior);
                }
                else
                {
                    gridControl.DetachBehaviorFromControl(behavior.GetType());
                }
            }
        }

        private static void UseRefreshingDataBehaviorValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is GridControl gridControl && _gridControlSettingsBehaviorFactory != null)
            {
                // The data refreshing behavior is created fresh on each change. On false it only
                // supplies its type for detaching.
                var behavior = _gridControlSettingsBehaviorFactory.CreateDataRefreshingBehavior();
                if ((bool)e.NewValue)
                {
                    gridControl.AttachBehaviorToControl(behavior);
                }
                else
                {
                    gridControl.DetachBehaviorFromControl(behavior.GetType());
                }
            }
        }


        private static void InterceptEditingValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is GridControl gridControl && _gridControlSettingsBehaviorFactory != null)
            {
                // The edit interception behavior follows the same pattern: true attaches it, and
                // false detaches by its type.
                var behavior = _gridControlSettingsBehaviorFactory.CreateEditCellInterceptionBehavior();
                if ((bool)e.NewValue)
                {
                    gridControl.AttachBehaviorToControl(behavior);
                }
                else
                {
                    gridControl.DetachBehaviorFromControl(behavior.GetType());
                }
            }
        }

        private static void ShowLoadingIndicatorOnBusyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Unlike the pattern-matching callbacks above, this direct cast throws for elements
            // that are not GridControls.
            var gc = (GridControl)d;
            if (gc != null && _gridControlSettingsBehaviorFactory != null)
            {
                // The loading indicator behavior is attached when the switch turns true and
                // removed by type when it turns false.
                var behavior = _gridControlSettingsBehaviorFactory.CreateShowLoadingIndicatorOnBusyBehavior();
                if ((bool)e.NewValue)
                {
                    gc.AttachBehaviorToControl(behavior);
                }
                else
                {
                    gc.DetachBehaviorFromControl(behavior.GetType());
                }
            }
        }

        private static void UseDefaultTotalSummaryValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The direct cast again means this switch is meant only for GridControl instances.
            var gc = (GridControl)d;
            if (gc != null && _gridControlSettingsBehaviorFactory != null)
            {
                // True adds the total summary behavior, and false removes the behavior of that
                // type.
                var behavior = _gridControlSettingsBehaviorFactory.CreateGridTotalSummaryBehavior();
                if ((bool)e.NewValue)
                {
                    gc.AttachBehaviorToControl(behavior);
                }
                else
                {
                    gc.DetachBehaviorFromControl(behavior.GetType());
                }
            }
        }

        private static void UseColumnGenerationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Same direct cast and same factory guard as the two callbacks above.
            var gc = (GridControl)d;
            if (gc != null && _gridControlSettingsBehaviorFactory != null)
            {
                // Column generation is driven entirely by this behavior. Turning the switch off
                // removes it by type.
                var behavior = _gridControlSettingsBehaviorFactory.CreateColumnGenerationBehavior();
                if ((bool)e.NewValue)
                {
                    gc.AttachBehaviorToControl(behavior);
                }
                else
                {
                    gc.DetachBehaviorFromControl(behavior.GetType());
                }
            }
        }

        private static void DetectSelectionModeFromDataContextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The new value is a boxed bool, so the null test only skips the unusual case of no
            // value. A non-GridControl target is ignored.
            if (
                d is GridControl gridControl &&
                e.NewValue is not null
                )
            {
                ChangeDetectionMode(gridControl, (bool)e.NewValue);
            }
        }

        /// <summary>
        /// Shared by the selection callback: autodetectMode true attaches the selection behavior,
        /// and false detaches it by type. Nothing happens while no factory is set.
        /// </summary>
        private static void ChangeDetectionMode(GridControl gridControl, bool autodetectMode)
        {
            if (_gridControlSettingsBehaviorFactory is not null)
            {
                var behavior = _gridControlSettingsBehaviorFactory.CreateSelectionBehavior();
                if (autodetectMode)
                {
                    gridControl.AttachBehaviorToControl(behavior);
                }
                else
                {
                    gridControl.DetachBehaviorFromControl(behavior.GetType());
                }
            }
        }
    }
}
