using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace CYLATRO.Wawi.Style.Controls;

/// <summary>
/// Switches the system menu of a window: the close entry (and with it the X button) and the whole set of title-bar
/// buttons. The window needs its handle, i.e. it must have been shown or its source initialised.
/// </summary>
internal static class SysMenuUtils
{
    private const int GwlStyle = -16;
    private const int WsSysMenu = 0x80000;
    private const uint ScClose = 0xF060;
    private const uint MfByCommand = 0x0;
    private const uint MfEnabled = 0x0;
    private const uint MfGrayed = 0x1;

    public static void DisableCloseButton(System.Windows.Window window) => EnableCloseMenuItem(window, MfGrayed);

    public static void EnableCloseButton(System.Windows.Window window) => EnableCloseMenuItem(window, MfEnabled);

    public static void HideSysButtons(System.Windows.Window window)
    {
        var handle = new WindowInteropHelper(window).Handle;
        SetWindowLong(handle, GwlStyle, GetWindowLong(handle, GwlStyle) & ~WsSysMenu);
    }

    public static void ShowSysButtons(System.Windows.Window window)
    {
        var handle = new WindowInteropHelper(window).Handle;
        SetWindowLong(handle, GwlStyle, GetWindowLong(handle, GwlStyle) | WsSysMenu);
    }

    private static void EnableCloseMenuItem(System.Windows.Window window, uint enable)
    {
        var handle = new WindowInteropHelper(window).Handle;
        var menu = GetSystemMenu(handle, false);
        if (menu != IntPtr.Zero)
        {
            EnableMenuItem(menu, ScClose, MfByCommand | enable);
        }
    }

    [DllImport("user32.dll")]
    private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

    [DllImport("user32.dll")]
    private static extern bool EnableMenuItem(IntPtr hMenu, uint uIDEnableItem, uint uEnable);

    [DllImport("user32.dll")]
    private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

    [DllImport("user32.dll")]
    private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
}
