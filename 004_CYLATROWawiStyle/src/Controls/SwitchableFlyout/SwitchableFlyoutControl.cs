/*
 * Shows a switch button that opens a DevExpress flyout, and raises a bubbling Closed event each
 * time that flyout closes. After each close, a one-shot timer blocks opening for 150 ms, so a
 * switch click arriving right after the close does not reopen the flyout. When the DataContext
 * implements ICanClosePossiblePopups, its CloseOpenPopupsRequested event closes the flyout. That
 * subscription follows the DataContext through Loaded, Unloaded and DataContextChanged. The
 * template parts are looked up in OnApplyTemplate, and the switch only works when both parts are
 * present.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors.Flyout;

namespace CYLATRO.Wawi.Style.Controls.SwitchableFlyout;

[DesignTimeVisibleAttribute(true)]
[TemplatePart(Name = FlyoutPartName, Type = typeof(FlyoutControl))]
[TemplatePart(Name = SwitchPartName, Type = typeof(Button))]
public sealed class SwitchableFlyoutControl : Control, INotifyPropertyChanged
{
    /// <summary>
    /// Cleared when the flyout closes and set again by the timer; while it is false, switch clicks
    /// are ignored.
    /// </summary>
    private bool _canOpenFlyout = true;

    #region Constants

    public static readonly DependencyProperty SwitchContentProperty =
        DependencyProperty.Register(nameof(SwitchContent), typeof(object), typeof(SwitchableFlyoutControl), new PropertyMetadata(null));

    public static readonly DependencyProperty FlyoutContentProperty =
        DependencyProperty.Register(nameof(FlyoutContent), typeof(object), typeof(SwitchableFlyoutControl), new PropertyMetadata(null));

    public static readonly DependencyProperty SwitchStyleProperty = DependencyProperty.Register(
        "SwitchStyle", typeof(System.Windows.Style), typeof(SwitchableFlyoutControl), new PropertyMetadata(null)
    );

    public static readonly RoutedEvent ClosedEvent = EventManager.RegisterRoutedEvent(
        nameof(Closed), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(SwitchableFlyoutControl)
    );

    private const string FlyoutPartName = "PART_Flyout";
    private const string SwitchPartName = "PART_Switch";

    #endregion

    #region Auto properties

    /// <summary>
    /// Because AutoReset is false, Elapsed fires once per Start, 150 ms after the close that
    /// started it.
    /// </summary>
    private readonly Timer _canOpenFlyoutLockTimer = new(150)
                                                     {
                                                         AutoReset = false,
                                                     };

    #endregion

    #region Constructors

    static SwitchableFlyoutControl()
    {
        // The default style is looked up by this string resource key rather than by type, so the
        // theme must define a style under that key.
        DefaultStyleKeyProperty.OverrideMetadata(typeof(SwitchableFlyoutControl), new FrameworkPropertyMetadata("DefaultSwitchableFlyoutControlStyle"));
    }

    #endregion

    #region Events

    public event PropertyChangedEventHandler PropertyChanged;

    public event RoutedEventHandler Closed
    {
        add => AddHandler(ClosedEvent, value);
        remove => RemoveHandler(ClosedEvent, value);
    }

    #endregion

    #region Properties

    public object SwitchContent
    {
        get => GetValue(SwitchContentProperty);
        set => SetValue(SwitchContentProperty, value);
    }

    public object FlyoutContent
    {
        get => GetValue(FlyoutContentProperty);
        set => SetValue(FlyoutContentProperty, value);
    }

    public System.Windows.Style SwitchStyle
    {
        get => (System.Windows.Style)GetValue(SwitchStyleProperty);
        set => SetValue(SwitchStyleProperty, value);
    }

    private Button _flyoutSwitch;
    private FlyoutControl _flyoutControl;

    #endregion

    #region Event Handling

    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        // A missing part, or a part of another type, gives null here, and then no click or close
        // handlers are attached.
        _flyoutSwitch = GetTemplateChild(SwitchPartName) as Button;
        _flyoutControl = GetTemplateChild(FlyoutPartName) as FlyoutControl;
        if (_flyoutControl is not null && _flyoutSwitch is not null)
        {
            InitializeFlyoutSwitch();
        }

        // OnApplyTemplate can run more than once; handlers are removed before being added, which
        // limits duplicate handling.
        if (IsInitialized)
        {
            // DataContextChanged is wired only after initialization; if that has already happened,
            // it is wired right away.
            OnInitialized(this, EventArgs.Empty);
        }
        else
        {
            Initialized += OnInitialized;
        }

        // Removing before adding keeps a single Loaded handler and a single Unloaded handler even
        // when the template is applied again.
        Loaded -= OnLoaded;
        Loaded += OnLoaded;
        Unloaded -= OnUnloaded;
        Unloaded += OnUnloaded;
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        if (DataContext is ICanClosePossiblePopups viewModel)
        {
            // DataContextChanged may already have subscribed this view model, so removing first
            // avoids a second subscription.
            viewModel.CloseOpenPopupsRequested -= ClosePopups;
            viewModel.CloseOpenPopupsRequested += ClosePopups;
        }
    }

    private void OnUnloaded(object sender, RoutedEventArgs e)
    {
        if (DataContext is ICanClosePossiblePopups newViewModel)
        {
            // Detaches while the control is unloaded; OnLoaded attaches again if the control is
            // loaded anew.
            newViewModel.CloseOpenPopupsRequested -= ClosePopups;
        }
    }

    private void OnInitialized(object sender, EventArgs e)
    {
        // Detaches itself, so the DataContextChanged wiring runs once for each subscription to
        // Initialized.
        Initialized -= OnInitialized;
        DataContextChanged -= OnDataContextChanged;
        DataContextChanged += OnDataContextChanged;
    }

    private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (e.OldValue is ICanClosePossiblePopups oldViewModel)
        {
            oldViewModel.CloseOpenPopupsRequested -= ClosePopups;
        }

        if (e.NewValue is ICanClosePossiblePopups newViewModel)
        {
            newViewModel.CloseOpenPopupsRequested += ClosePopups;
        }
    }

    private void ClosePopups(object sender, EventArgs e)
    {
        _flyoutControl.IsOpen = false;
    }

    private void InitializeFlyoutSwitch()
    {
        _flyoutControl.Closed += HandleFlyoutControlClosed;
        _flyoutSwitch.Click += HandleFlyoutSwitchClicked;
        _canOpenFlyoutLockTimer.Elapsed += HandleOpenFlyoutLockTimerElapsed;
    }

    private void HandleOpenFlyoutLockTimerElapsed(object sender, ElapsedEventArgs elapsedEventArgs)
    {
        // No SynchronizingObject is set, so Elapsed runs on a thread-pool thread, where it only
        // lifts the open lock.
        _canOpenFlyoutLockTimer.Stop();
        _canOpenFlyout = true;
    }

    private void HandleFlyoutSwitchClicked(object sender, RoutedEventArgs routedEventArgs)
    {
        // Opens only when unlocked and not already open, so a click from here never closes the
        // flyout.
        if (_canOpenFlyout && !_flyoutControl.IsOpen)
        {
            _flyoutControl.IsOpen = true;
        }
    }

    private void HandleFlyoutControlClosed(object sender, EventArgs eventArgs)
    {
        // For example, if the flyout closes at time 0, clicks before about 150 ms are ignored, and
        // the first click after Elapsed opens it again.
        _canOpenFlyoutLockTimer.Start();
        _canOpenFlyout = false;
        _flyoutControl.IsOpen = false;

        // Closed bubbles up from this control, so ancestors can handle it as well.
        RaiseClosed();
    }

    private void RaiseClosed()
    {
        RoutedEventArgs routedEventArgs = new(ClosedEvent, this);
        RaiseEvent(routedEventArgs);
    }

    private void RaisePropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion
}
