// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Core.LoadingDecorator.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core;

/// <summary>Shows a loading indicator over its child (compile-only stand-in).</summary>
public class LoadingDecorator : Decorator
{
    public static readonly DependencyProperty IsSplashScreenShownProperty =
        DependencyProperty.Register(nameof(IsSplashScreenShown), typeof(bool?), typeof(LoadingDecorator), new PropertyMetadata(null));

    public bool? IsSplashScreenShown
    {
        get => (bool?)GetValue(IsSplashScreenShownProperty);
        set => SetValue(IsSplashScreenShownProperty, value);
    }
}
