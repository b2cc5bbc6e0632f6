/*
 * Attaches a FeatureFlag to a Button, LayoutGroup or LayoutItem in XAML, and keeps one matching
 * flag behavior on that element in step with it. Each change of the attached value runs
 * OnFeatureFlagChanged. That handler picks the behavior type from the element's runtime type and
 * passes the new flag to HandleBehavior. The behavior is therefore created on the first change and
 * only updated on later ones.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.LayoutControl;
using CYLATRO.Framework.UI.WPF.Behaviors.Extensions;
using CYLATRO.Shared.FeatureFlags;
using CYLATRO.Wawi.Style.Behaviors;

namespace CYLATRO.Wawi.Style.AttachedProperties
{
    public sealed class FeatureFlagSettings
    {
        public static readonly DependencyProperty FeatureFlagProperty = DependencyProperty.RegisterAttached(
            "FeatureFlag",
            typeof(FeatureFlag),
            typeof(FeatureFlagSettings),
            new PropertyMetadata(default(string), OnFeatureFlagChanged));

        /// <summary>
        /// These attributes limit the types a designer offers the property for to the three that
        /// the change handler supports.
        /// </summary>
        [AttachedPropertyBrowsableForType(typeof(Button))]
        [AttachedPropertyBrowsableForType(typeof(LayoutItem))]
        [AttachedPropertyBrowsableForType(typeof(LayoutGroup))]
        public static FeatureFlag GetFeatureFlag(DependencyObject element)
        {
            return (FeatureFlag)element.GetValue(FeatureFlagProperty);
        }

        public static void SetFeatureFlag(DependencyObject element, FeatureFlag value)
        {
            element.SetValue(FeatureFlagProperty, value);
        }

        private static void OnFeatureFlagChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var newFeatureFlag = (FeatureFlag)e.NewValue;

            // Cases are tested from top to bottom, so an element that matches several patterns
            // takes the first. Any other element type throws as soon as a value is set on it.
            switch (d)
            {
                case Button:
                    HandleBehavior<FeatureFlagButtonBehavior, Button>(d, newFeatureFlag);
                    break;
                case LayoutGroup:
                    HandleBehavior<FeatureFlagLayoutGroupBehavior, LayoutGroup>(d, newFeatureFlag);
                    break;
                case LayoutItem:
                    HandleBehavior<FeatureFlagLayoutItemBehavior, LayoutItem>(d, newFeatureFlag);
                    break;
                default:
                    throw new InvalidOperationException("An nicht unterstütztes Control gedockt");
            }
        }

        /// <summary>
        /// Looks up an existing TFeatureFlagBehavior on the element and updates its flag. A new one
        /// is attached only when none is found, so repeated changes never stack a second behavior.
        /// </summary>
        private static void HandleBehavior<TFeatureFlagBehavior, TControl>(DependencyObject d, FeatureFlag featureFlag)
            where TFeatureFlagBehavior : FeatureFlagBehaviorBase<TControl>, new()
            where TControl : FrameworkElement
        {
            var featureFlagButtonBehavior =
                d.GetBehaviorInstance<TFeatureFlagBehavior>();

            if (featureFlagButtonBehavior == null)
            {
                d.AttachBehaviorToControl(new TFeatureFlagBehavior() { FeatureFlag = featureFlag });
            }
            else
            {
                featureFlagButtonBehavior.FeatureFlag = featureFlag;
            }
        }
    }
}
