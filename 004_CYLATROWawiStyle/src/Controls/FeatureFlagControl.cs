/*
 * Shows or enables wrapped content according to a feature flag, using an IFeatureFlagService
 * resolved once at construction. EvaluateControlState runs on Loaded and whenever FeatureFlag
 * changes, and it applies the result to the template's PART_Presenter rather than to the control
 * itself. While that presenter is disabled, DisabledToolTip is formatted with the flag's display
 * name. Changes inside the service are not seen until one of those triggers runs again.
 */
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Shared.FeatureFlags;
using CYLATRO.Wawi.FeatureFlags.Core.Contracts.ApplicationsServices;

using DevExpress.Mvvm.POCO;

namespace CYLATRO.Wawi.Style.Controls;

[DesignTimeVisible(true)]
[TemplatePart(Name = PART_Presenter, Type = typeof(ContentPresenter))]
public class FeatureFlagControl : ContentControl
{
	private const string PART_Presenter = "PART_Presenter";

	public static readonly DependencyProperty FeatureFlagProperty = DependencyProperty.Register(
		nameof(FeatureFlag),
		typeof(FeatureFlag),
		typeof(FeatureFlagControl),
		new PropertyMetadata(defaultValue: null, OnFeatureFlagChanged));

	public static readonly DependencyProperty DisabledToolTipProperty = DependencyProperty.Register(
		nameof(DisabledToolTip),
		typeof(string),
		typeof(FeatureFlagControl),
		new PropertyMetadata(defaultValue: null, ToolTipChanged));

	private readonly IFeatureFlagService _featureFlagService;
	private ContentPresenter? _presenter;

	static FeatureFlagControl() => DefaultStyleKeyProperty.OverrideMetadata(
		typeof(FeatureFlagControl),
		new FrameworkPropertyMetadata(typeof(FeatureFlagControl)));

	public FeatureFlagControl()
	{
		// In design mode, or when no service is registered, the field stays null, and the content
		// is then always visible and enabled.
		if (!this.IsInDesignMode() && this.GetDependencyResolver()
			.TryGetInstance<IFeatureFlagService>(out var featureFlagService))
		{
			_featureFlagService = featureFlagService;
		}

		Loaded += FeatureFlagControl_Loaded;
	}

	[Bindable(true, BindingDirection.OneWay)]
	public FeatureFlag? FeatureFlag
	{
		get => (FeatureFlag?)GetValue(FeatureFlagProperty);
		set => SetValue(FeatureFlagProperty, value);
	}

	[Bindable(true, BindingDirection.OneWay)]
	[Localizability(LocalizationCategory.ToolTip)]
	public string? DisabledToolTip
	{
		get => (string?)GetValue(DisabledToolTipProperty);
		set => SetValue(DisabledToolTipProperty, value);
	}

	[Bindable(BindableSupport.No)]
	private new Visibility Visibility
	{
		get => base.Visibility;
		set => base.Visibility = value;
	}

	[Bindable(BindableSupport.No)]
	private new bool IsEnabled
	{
		get => base.IsEnabled;
		set
		{
			base.IsEnabled = value;
			UpdateToolTip();
		}
	}

	[Bindable(BindableSupport.No)]
	private new object? ToolTip
	{
		get => base.ToolTip;
		set => base.ToolTip = value;
	}

	private static void ToolTipChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
		if (d is FeatureFlagControl ctrl)
		{
			ctrl.UpdateToolTip();
		}
	}

	public override void OnApplyTemplate()
	{
		base.OnApplyTemplate();

		// The part must be a ContentPresenter or absent; an absent part leaves the control inert,
		// since both state methods return early on a null presenter.
		_presenter = (ContentPresenter?)GetTemplateChild(PART_Presenter);
	}

	private static void OnFeatureFlagChanged(
		DependencyObject d,
		DependencyPropertyChangedEventArgs e) => ((FeatureFlagControl)d).EvaluateControlState();

	private void EvaluateControlState()
	{
		// A FeatureFlag set before the template is applied is skipped here and evaluated again on
		// Loaded.
		if (_presenter is null)
		{
			return;
		}

		if (_featureFlagService is not null
			&& FeatureFlag is not null)
		{
			// Visibility and activation are asked separately, so a visible but inactive feature
			// shows disabled content with the tooltip.
			_presenter.Visibility = _featureFlagService.IsFeatureVisible(FeatureFlag)
				? Visibility.Visible
				: Visibility.Collapsed;
			_presenter.IsEnabled = _featureFlagService.IsFeatureActivated(FeatureFlag);
		}
		else
		{
			_presenter.Visibility = Visibility.Visible;
			_presenter.IsEnabled = true;
		}

		UpdateToolTip();
	}

	private void FeatureFlagControl_Loaded(object sender, RoutedEventArgs e) => EvaluateControlState();

	private void UpdateToolTip()
	{
		if (_presenter is null)
		{
			return;
		}

		if (!_presenter.IsEnabled)
		{
			// DisabledToolTip is a composite format string whose {0} receives the flag's display
			// name, so Requires {0} with a flag shown as Reports reads Requires Reports; literal
			// braces must be doubled.
			_presenter.ToolTip = DisabledToolTip is null
				? null
				: string.Format(CultureInfo.CurrentUICulture, DisabledToolTip, FeatureFlag?.DisplayName.GetValue());
		}
		else
		{
			_presenter.ToolTip = null;
		}
	}
}
