/*
 * Standard WPF window with the same close-button and system-button flags as the DevExpress window,
 * applied once in OnSourceInitialized; it opens centered on its owner.
 */
using System.Windows;

namespace CYLATRO.Wawi.Style.Controls;

public class CylatroWindow : System.Windows.Window
{
	public static readonly DependencyProperty DisableCloseButtonProperty = DependencyProperty.Register(
		nameof(DisableCloseButton),
		typeof(bool),
		typeof(CylatroWindow),
		new PropertyMetadata(false));

	public static readonly DependencyProperty HideSystemMenuProperty = DependencyProperty.Register(
		nameof(HideSystemMenu),
		typeof(bool),
		typeof(CylatroWindow),
		new PropertyMetadata(false));

	public CylatroWindow()
	{
		// The title follows a Title property on the DataContext; a Title set locally afterwards,
		// such as in XAML, replaces this binding.
		this.SetBinding(TitleProperty, "Title");
		WindowStartupLocation = WindowStartupLocation.CenterOwner;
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
	/// Both flags are read only at this point, so later changes to them are not applied.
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
