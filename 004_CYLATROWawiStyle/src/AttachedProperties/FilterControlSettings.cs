/*
 * Drives FilterPropertyGenerator from XAML by giving a FilterControl a generation type and a list
 * of property names to hide. Both attached properties share one change callback. That callback
 * rebuilds the generator from the current pair of values, so the generator is attached only while
 * both are set, and the order of setting them does not matter.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using DevExpress.Xpf.Editors.Filtering;
using CYLATRO.Framework.UI.WPF.Behaviors.Extensions;
using CYLATRO.Wawi.Style.Behaviors.FilterControl;

namespace CYLATRO.Wawi.Style.AttachedProperties
{
    public sealed class FilterControlSettings
    {
        public static readonly DependencyProperty FilterColumnGenerationTypeProperty =
            DependencyProperty.RegisterAttached(
                "FilterColumnGenerationType", typeof(Type),
                typeof(FilterControlSettings), new PropertyMetadata(null, FilterColumnGenerationChanged));

        /// <summary>
        /// The callback fires only when the list reference changes. Adding names to the same list
        /// instance leaves the attached generator as it was, so assign a new list instead.
        /// </summary>
        public static readonly DependencyProperty PropertyNamesToIgnoreForFilteringProperty =
            DependencyProperty.RegisterAttached(
                "PropertyNamesToIgnoreForFiltering", typeof(IList<string>),
                typeof(FilterControlSettings),
                new FrameworkPropertyMetadata(null, FilterColumnGenerationChanged));

        public static void SetPropertyNamesToIgnoreForFiltering(DependencyObject element,
            IList<string> value) =>
            element.SetValue(PropertyNamesToIgnoreForFilteringProperty, value);

        public static IList<string> GetPropertyNamesToIgnoreForFiltering(
            DependencyObject element) =>
            (IList<string>)element.GetValue(PropertyNamesToIgnoreForFilteringProperty);

        public static void SetFilterColumnGenerationType(DependencyObject element, Type value) =>
            element.SetValue(FilterColumnGenerationTypeProperty, value);

        public static Type GetFilterColumnGenerationType(DependencyObject element) =>
            (Type)element.GetValue(FilterColumnGenerationTypeProperty);

        /// <summary>
        /// Reads both values back from the control rather than from the event args, so the
        /// generator always sees the current pair, whichever property changed. Elements that are
        /// not a FilterControl are ignored.
        /// </summary>
        private static void FilterColumnGenerationChanged(DependencyObject dependencyObject,
            DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            var filterControl = dependencyObject as DevExpress.Xpf.Editors.Filtering.FilterControl;

            if (filterControl != null)
            {
                var generationType = GetFilterColumnGenerationType(filterControl);
                var propertyNamesToIgnoreForFiltering = GetPropertyNamesToIgnoreForFiltering(filterControl);

                // Removing the previous generator first keeps at most one per control, and if
                // either value is now null the control ends up with none. Example: setting the
                // type while the list is still null attaches nothing, and setting the list
                // afterwards attaches the generator.
                filterControl.DetachBehaviorFromControl<FilterPropertyGenerator>();

                if (generationType != null && propertyNamesToIgnoreForFiltering != null)
                {
                    filterControl.AttachBehaviorToControl(
                        new FilterPropertyGenerator(generationType, propertyNamesToIgnoreForFiltering,
                            new SpecialPropertyDecisionHelperFactory()));
                }
            }
        }
    }
}
