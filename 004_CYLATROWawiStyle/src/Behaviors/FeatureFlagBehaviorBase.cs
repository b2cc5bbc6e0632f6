using System.ComponentModel;
using System.Windows;

using CYLATRO.Framework.UI.WPF.Behaviors;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Shared.FeatureFlags;
using CYLATRO.Wawi.FeatureFlags.Core.Contracts.ApplicationsServices;

namespace CYLATRO.Wawi.Style.Behaviors;

/// <summary>
///     Behavior zur Konfiguration der Sichtbarkeit u. Aktivierung eines Controls via Feature-Flag. Zugriff
///     auf den Feature-Flag-Service erfolgt ausschließlich über den DependencyResolver innerhalb XAML.
/// </summary>
public abstract class FeatureFlagBehaviorBase<TControl> : BehaviorBase<TControl>
    where TControl : FrameworkElement
{
    /// <summary>
    /// Konfiguration des Feature-Flags.
    /// </summary>
    public FeatureFlag FeatureFlag
    {
        get => (FeatureFlag)GetValue(FeatureFlagProperty);
        set => SetValue(FeatureFlagProperty, value);
    }

    /// <summary>
    ///     Steuerung der Verfügbarkeit per Feature-Flag.
    /// </summary>
    public static readonly DependencyProperty FeatureFlagProperty = DependencyProperty.Register(
        nameof(FeatureFlag),
        typeof(FeatureFlag),
        typeof(FeatureFlagBehaviorBase<TControl>),
        new PropertyMetadata(default(FeatureFlag), OnFeatureFlagChanged));

    /// <summary>
    ///     Konfiguration des ToolTips, falls das Control via Feature-Flag deaktiviert wird. Wird dieser
    ///     Wert nicht gesetzt, so wird dem Control auch kein ToolTip gesetzt.
    /// </summary>
    /// <remarks>
    ///     Es wird dem <see cref="string.Format(string,object)" /> <see cref="FeatureFlag.DisplayName" />
    ///     als Parameter übergeben.
    /// </remarks>
    [Localizability(LocalizationCategory.ToolTip)]
    [Bindable(true, BindingDirection.OneWay)]
    public string? DisabledToolTip
    {
        get => (string)GetValue(DisabledToolTipProperty);
        set => SetValue(DisabledToolTipProperty, value);
    }

    public static readonly DependencyProperty DisabledToolTipProperty = DependencyProperty.Register(
        nameof(DisabledToolTip),
        typeof(string),
        typeof(FeatureFlagBehaviorBase<TControl>),
        new PropertyMetadata(default(string), ToolTipChanged));

    /// <inheritdoc />
    protected override bool AllowAttachInDesignMode => false;

    /// <summary>
    ///     Aktualisiert den ToolTip anhand des aktuellen Zustandes und der Feature-Flag.
    /// </summary>
    protected void UpdateToolTip()
    {
        // Without a configured text, any existing tooltip is left untouched rather than cleared.
        if (AssociatedObject is null || DisabledToolTip is null)
        {
            return;
        }

        if (!AssociatedObject.IsEnabled)
        {
            // DisabledToolTip is a format string with {0} for the flag's display name. With no
            // flag, {0} becomes empty.
            AssociatedObject.ToolTip =
                string.Format(System.Globalization.CultureInfo.CurrentUICulture, DisabledToolTip, FeatureFlag?.DisplayName.GetValue());
        }
        else
        {
            // Clearing on re-enable keeps a stale "disabled" hint from staying on an active
            // control.
            AssociatedObject.ToolTip = null;
        }
    }

    private static void ToolTipChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is FeatureFlagBehaviorBase<TControl> behavior)
        {
            behavior.UpdateToolTip();
        }
    }

    /// <inheritdoc/>
    protected override void SubscribeForEvents(TControl control)
    {
        base.SubscribeForEvents(control);

        // The flag may have been set in XAML before the behavior was attached, when the change
        // callback had no control to work on. This applies it now.
        ElevateFeatureFlag(FeatureFlag);
    }

    /// <summary>
    /// This re-evaluates whenever the flag changes after attach, so a rebound flag takes effect
    /// immediately.
    /// </summary>
    private static void OnFeatureFlagChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is FeatureFlagBehaviorBase<TControl> behavior)
        {
            behavior.ElevateFeatureFlag((FeatureFlag?)e.NewValue);
        }
    }

    /// <summary>
    ///     Veranlasst die Aktivierung bzw. Deaktivierung des <see cref="AssociatedObject" />
    ///     anhand des Status des gegebenen <paramref name="featureFlag" />.
    /// </summary>
    protected virtual void ElevateFeatureFlag(FeatureFlag? featureFlag)
    {
        // This is reached before attach when the FeatureFlag property is set first.
        // SubscribeForEvents repeats the evaluation once a control exists.
        if (AssociatedObject is null)
        {
            return;
        }

        // Both a resolvable IFeatureFlagService and a non-null flag are needed before the service
        // decides. If either is missing, the control falls back to visible and enabled.
        if (this.GetDependencyResolver().TryGetInstance<IFeatureFlagService>(out var service) && featureFlag != null)
        {
            // The flag drives two separate settings. Visibility collapses the control, so it takes
            // no layout space. Activation greys it out while keeping it on screen.
            AssociatedObject.Visibility = service.IsFeatureVisible(FeatureFlag) ? Visibility.Visible : Visibility.Collapsed;
            AssociatedObject.IsEnabled = service.IsFeatureActivated(FeatureFlag);
        }
        else
        {
            // controls directly in tests should be enabled and visible
            AssociatedObject.Visibility = Visibility.Visible;
            AssociatedObject.IsEnabled = true;
        }

        // The tooltip depends on IsEnabled, so it is refreshed only after IsEnabled has been set
        // above.
        UpdateToolTip();
    }
}
