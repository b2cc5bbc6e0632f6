/*
 * Declares a lookless footer control with two item sources, one for the left side and one for the
 * right, and a template selector. All three are stored as dependency properties without change
 * callbacks. The static constructor points DefaultStyleKey at WawiFooter, so WPF looks up the
 * style keyed by this type.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace CYLATRO.Wawi.Style.Controls.Footer;

[DesignTimeVisible(true)]
public class WawiFooter : Control
{
    /// <summary>
    /// Null by default, and any IEnumerable is accepted; nothing in this class reacts when the
    /// value is replaced.
    /// </summary>
    public static readonly DependencyProperty LeftSideContentItemsSourceProperty =
        DependencyProperty.Register(nameof(LeftSideContentItemsSource), typeof(IEnumerable), typeof(WawiFooter),
            new PropertyMetadata(null));

    public static readonly DependencyProperty RightSideContentItemsSourceProperty =
        DependencyProperty.Register(nameof(RightSideContentItemsSource), typeof(IEnumerable), typeof(WawiFooter),
            new PropertyMetadata(null));

    /// <summary>
    /// Also null by default; it is held here only for the control's style to use.
    /// </summary>
    public static readonly DependencyProperty ContentTemplateSelectorProperty =
        DependencyProperty.Register(nameof(ContentTemplateSelector), typeof(DataTemplateSelector),
            typeof(WawiFooter),
            new PropertyMetadata(null));

    static WawiFooter()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(WawiFooter),
            new FrameworkPropertyMetadata(typeof(WawiFooter)));
    }

    public IEnumerable LeftSideContentItemsSource
    {
        get => (IEnumerable)GetValue(LeftSideContentItemsSourceProperty);
        set => SetValue(LeftSideContentItemsSourceProperty, value);
    }

    public IEnumerable RightSideContentItemsSource
    {
        get => (IEnumerable)GetValue(RightSideContentItemsSourceProperty);
        set => SetValue(RightSideContentItemsSourceProperty, value);
    }

    public DataTemplateSelector ContentTemplateSelector
    {
        get => (DataTemplateSelector)GetValue(ContentTemplateSelectorProperty);
        set => SetValue(ContentTemplateSelectorProperty, value);
    }
}
