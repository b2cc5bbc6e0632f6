/*
 * Extends a DevExpress window with two bool dependency properties, both false by default. Once the
 * native window source is initialized, they switch the close button and the system buttons through
 * SysMenuUtils. New windows open centered on their owner.
 */
using DevExpress.Xpf.Core;

using System.Windows;

namespace CYLATRO.Wawi.Style.Controls;

/// <summary>
/// DevExpress window variant; system-button handling matches CylatroWindow.
/// </summary>
public class CylatroDxWindow : DXWindow
{
	public static readonly DependencyProperty DisableCloseButtonProperty = DependencyProperty.Register(
		nameof(DisableCloseButton),
		typeof(bool),
		typeof(CylatroDxWindow),
		new PropertyMetadata(false));

	public static readonly DependencyProperty HideSystemMenuProperty = DependencyProperty.Register(
		nameof(HideSystemMenu),
		typeof(bool),
		typeof(CylatroDxWindow),
		new PropertyMetadata(false));

	public CylatroDxWindow()
	{
		this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
		this.AddDesignTime();
	}

	public bool HideSystemMenu
	{
		get => (bool)GetValue(HideSystemMenuProperty);
		set => SetValue(HideSystemMenuProperty, value);
	}

	public bool DisableCloseButton
	{
		get => (bool)GetValue(DisableCloseButtonProperty);
		set => SetValue(DisableCloseButtonProperty, value);
	}

	/// <summary>
	/// The flags are read only here and neither property has a change callback, so setting one
	/// after the source is initialized leaves the buttons as they were.
	/// </summary>
	protected override void OnSourceInitialized(EventArgs e)
	{
		if (DisableCloseButton)
		{
			SysMenuUtils.DisableCloseButton(this);
		}
		else
		{
			SysMenuUtils.EnableCloseButton(this);
		}

		if (HideSystemMenu)
		{
			SysMenuUtils.HideSysButtons(this);
		}
		else
		{
			SysMenuUtils.ShowSysButtons(this);
		}

		base.OnSourceInitialized(e);
	}
}
