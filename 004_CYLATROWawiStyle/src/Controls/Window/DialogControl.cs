/*
 * Hosts dialog content in a templated frame with a header (title, subtitle, documentation link,
 * icon, extra items) and a footer with a left area and a right area. The footer areas and the
 * header extra items each have a bindable Source property. Each Source starts out pointing at the
 * control's own collection and is pointed back at that collection whenever it becomes null, so
 * callers can either fill the collection or bind their own sequence. Setting FooterMode rebuilds
 * FooterRightInternal with a fixed set of standard buttons, reusing cached button instances across
 * mode changes. When a template is applied, its header part receives a NavigateToUrlCommand as its
 * documentation navigation command.
 */
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Xpf.Core;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Style.Controls.Header;

namespace CYLATRO.Wawi.Style.Controls.Window;

/// <summary>
/// OnApplyTemplate looks this part up by name; if the template lacks it, or it is not a WawiHeader,
/// no documentation command is attached.
/// </summary>
[TemplatePart(Name = "PART_Header")]
public class DialogControl : ContentControl
{
    /// <summary>
    /// These flags force a new measure and render pass when the collection instance is replaced.
    /// Adding or removing items leaves the property value unchanged, so the flags have no effect on
    /// that.
    /// </summary>
    public static readonly DependencyProperty FooterRightProperty =
        DependencyProperty.Register(
            name: nameof(FooterRight),
            propertyType: typeof(ObservableCollection<FrameworkElement>),
            ownerType: typeof(DialogControl),
            typeMetadata: new FrameworkPropertyMetadata(null,
                FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.AffectsMeasure));

    /// <summary>
    /// Holds the standard buttons chosen by FooterMode; only SetButtons changes its contents.
    /// </summary>
    public static readonly DependencyProperty FooterRightInternalProperty =
        DependencyProperty.Register(
            name: nameof(FooterRightInternal),
            propertyType: typeof(ObservableCollection<DialogButton>),
            ownerType: typeof(DialogControl),
            typeMetadata: new FrameworkPropertyMetadata(null,
                FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.AffectsMeasure));

    /// <summary>
    /// Same layout flags as FooterRight; the null default is replaced by a per-instance collection
    /// in the constructor.
    /// </summary>
    public static readonly DependencyProperty FooterLeftProperty =
        DependencyProperty.Register(
            name: nameof(FooterLeft),
            propertyType: typeof(ObservableCollection<FrameworkElement>),
            ownerType: typeof(DialogControl),
            typeMetadata: new FrameworkPropertyMetadata(null,
                FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.AffectsMeasure));

    /// <summary>
    /// Serves as the fallback value of HeaderAdditionalItemsSource, in the same way the footer
    /// collections back their Source properties.
    /// </summary>
    public static readonly DependencyProperty HeaderAdditionalItemsProperty =
        DependencyProperty.Register(
            name: nameof(HeaderAdditionalItems),
            propertyType: typeof(ObservableCollection<UIElement>),
            ownerType: typeof(DialogControl),
            typeMetadata: new PropertyMetadata(null));

    public static readonly DependencyProperty HeaderTitleProperty =
        DependencyProperty.Register(nameof(HeaderTitle), typeof(string), typeof(DialogControl), new PropertyMetadata(null));

    public static readonly DependencyProperty HeaderSubTitleProperty =
        DependencyProperty.Register(nameof(HeaderSubTitle), typeof(string), typeof(DialogControl), new PropertyMetadata(null));

    public static readonly DependencyProperty HeaderDocumentationLinkProperty =
        DependencyProperty.Register(nameof(HeaderDocumentationLink), typeof(string), typeof(DialogControl), new PropertyMetadata(null));

    public static readonly DependencyProperty HeaderIconSourceProperty =
        DependencyProperty.Register(nameof(HeaderIconSource), typeof(ImageSource), typeof(DialogControl), new PropertyMetadata(null));

    /// <summary>
    /// Starts at None, which matches the empty FooterRightInternal the constructor creates. The
    /// callback runs only when the value actually changes, so no buttons exist until a mode other
    /// than None is set.
    /// </summary>
    public static readonly DependencyProperty FooterModeProperty =
        DependencyProperty.Register(
            name: nameof(FooterMode),
            propertyType: typeof(DataWindowMode),
            ownerType: typeof(DialogControl),
            typeMetadata: new PropertyMetadata(DataWindowMode.None, FooterModeChanged));

    /// <summary>
    /// Has no metadata default; the constructor and FooterRightSourceChanged keep it at FooterRight
    /// whenever nothing else supplies a non-null value.
    /// </summary>
    public static readonly DependencyProperty FooterRightSourceProperty =
        DependencyProperty.Register(
            name: nameof(FooterRightSource),
            propertyType: typeof(IEnumerable),
            ownerType: typeof(DialogControl),
            typeMetadata: new PropertyMetadata(null, propertyChangedCallback: FooterRightSourceChanged));

    /// <summary>
    /// Falls back to FooterLeft the same way FooterRightSource falls back to FooterRight.
    /// </summary>
    public static readonly DependencyProperty FooterLeftSourceProperty =
        DependencyProperty.Register(
            name: nameof(FooterLeftSource),
            propertyType: typeof(IEnumerable),
            ownerType: typeof(DialogControl),
            typeMetadata: new PropertyMetadata(null, propertyChangedCallback: FooterLeftSourceChanged));

    /// <summary>
    /// using ItemTemplate allows to use control elements without losing the datacontext.
    /// </summary>
    public static readonly DependencyProperty FooterLeftItemTemplateProperty =
        DependencyProperty.Register(nameof(FooterLeftItemTemplate), typeof(DataTemplate), typeof(DialogControl),
                                    new PropertyMetadata(null));

    public static readonly DependencyProperty FooterRightItemTemplateProperty =
        DependencyProperty.Register(nameof(FooterRightItemTemplate), typeof(DataTemplate), typeof(DialogControl),
                                    new PropertyMetadata(null));

    public static readonly DependencyProperty FooterRightItemTemplateSelectorProperty =
        DependencyProperty.Register(nameof(FooterRightItemTemplateSelector), typeof(DataTemplateSelector),
                                    typeof(DialogControl), new PropertyMetadata(null));

    public static readonly DependencyProperty FooterLeftItemTemplateSelectorProperty =
        DependencyProperty.Register(nameof(FooterLeftItemTemplateSelector), typeof(DataTemplateSelector),
                                    typeof(DialogControl), new PropertyMetadata(null));

    /// <summary>
    /// Falls back to HeaderAdditionalItems through HeaderAdditionalItemsSourceChanged.
    /// </summary>
    public static readonly DependencyProperty HeaderAdditionalItemsSourceProperty =
        DependencyProperty.Register(
            name: nameof(HeaderAdditionalItemsSource),
            propertyType: typeof(IEnumerable),
            ownerType: typeof(DialogControl),
            typeMetadata: new PropertyMetadata(null, HeaderAdditionalItemsSourceChanged));

    /// <summary>
    /// using ItemTemplate allows to use control elements without losing the datacontext.
    /// </summary>
    public static readonly DependencyProperty HeaderAdditionalItemsTemplateProperty =
        DependencyProperty.Register(nameof(HeaderAdditionalItemsTemplate), typeof(DataTemplate), typeof(DialogControl),
                                    new PropertyMetadata(null));

    public static readonly DependencyProperty HeaderAdditionalItemsTemplateSelectorProperty =
        DependencyProperty.Register(nameof(HeaderAdditionalItemsTemplateSelector), typeof(DataTemplateSelector),
                                    typeof(DialogControl), new PropertyMetadata(null));

    public static readonly DependencyProperty DisableValidationControlProperty =
        DependencyProperty.Register(nameof(DisableValidationControl), typeof(bool), typeof(DialogControl),
                                    new PropertyMetadata(false));

    public static readonly DependencyProperty AutomaticWaitIndicationProperty =
        DependencyProperty.Register(
            nameof(AutomaticWaitIndication),
            typeof(bool),
            typeof(DialogControl),
            new PropertyMetadata(false));

    public static readonly DependencyProperty SaveDialogWaitTextProperty =
        DependencyProperty.Register(
            nameof(SaveDialogWaitText),
            typeof(string),
            typeof(DialogControl),
            new PropertyMetadata(null));

    public static readonly DependencyProperty InitializeDialogWaitTextProperty =
        DependencyProperty.Register(
            nameof(InitializeDialogWaitText),
            typeof(string),
            typeof(DialogControl),
            new PropertyMetadata(null));

    /// <summary>
    /// SetButtons creates these instances on first use and then keeps them for the control's
    /// lifetime. Switching FooterMode therefore puts the same objects back into the footer instead
    /// of new ones. _cancelButton, for example, is shared by every mode that shows Cancel, and
    /// _saveButton by both Save modes.
    /// </summary>
    private DialogCloseButton? _closeButton;
    private DialogSaveButton? _saveButton;
    private DialogCancelButton? _cancelButton;
    private DialogApplyButton? _applyButton;
    private DialogOkButton? _okButton;
    private DialogApplyOkButton? _applyOkButton;

    /// <summary>
    /// Registers DialogControl as its own default style key, so WPF looks up the theme style
    /// defined for this type instead of the one for ContentControl.
    /// </summary>
    static DialogControl()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(DialogControl),
                                                 new FrameworkPropertyMetadata(typeof(DialogControl)));
    }

    public DialogControl()
    {
        // Applies a theme in the designer only, so the design surface renders styled; any
        // exception from this is swallowed so that design-time rendering continues.
        if (DesignerProperties.GetIsInDesignMode(this))
        {
            try
            {
                ThemeManager.SetThemeName(this, "Office2016White");
            }
            catch
            {
                // Ignore - Theme might not be available
            }
        }

        // The collections are created here, once per instance, because a reference-type default in
        // property metadata would be one object shared by every DialogControl. They must exist
        // before the SetCurrentValue calls below, which use them as the initial source values.
        FooterLeft            = [];
        FooterRight           = [];
        FooterRightInternal   = [];
        HeaderAdditionalItems = [];

        // Set as local values, these take precedence over style setters; only a later local
        // assignment changes them.
        HorizontalAlignment = HorizontalAlignment.Stretch;
        VerticalAlignment   = VerticalAlignment.Stretch;

        // SetCurrentValue changes the effective value without replacing a binding, so a binding
        // set later in XAML still takes over and these collections act only as a fallback.
        SetCurrentValue(FooterLeftSourceProperty, FooterLeft);
        SetCurrentValue(FooterRightSourceProperty, FooterRight);
        SetCurrentValue(HeaderAdditionalItemsSourceProperty, HeaderAdditionalItems);
    }

    [Bindable(BindableSupport.Yes, BindingDirection.OneWay)]
    public IEnumerable? HeaderAdditionalItemsSource
    {
        get => (IEnumerable?)GetValue(HeaderAdditionalItemsSourceProperty);
        set => SetValue(HeaderAdditionalItemsSourceProperty, value);
    }

    [Bindable(BindableSupport.No)]
    public ObservableCollection<UIElement> HeaderAdditionalItems
    {
        get => (ObservableCollection<UIElement>)GetValue(HeaderAdditionalItemsProperty);
        set => SetValue(HeaderAdditionalItemsProperty, value);
    }

    [Bindable(BindableSupport.Yes, BindingDirection.OneWay)]
    public DataTemplate? HeaderAdditionalItemsTemplate
    {
        get => (DataTemplate?)GetValue(HeaderAdditionalItemsTemplateProperty);
        set => SetValue(HeaderAdditionalItemsTemplateProperty, value);
    }

    [Bindable(BindableSupport.Yes, BindingDirection.OneWay)]
    public DataTemplateSelector? HeaderAdditionalItemsTemplateSelector
    {
        get => (DataTemplateSelector?)GetValue(HeaderAdditionalItemsTemplateSelectorProperty);
        set => SetValue(HeaderAdditionalItemsTemplateSelectorProperty, value);
    }

    [Bindable(BindableSupport.Yes, BindingDirection.OneWay)]
    public DataTemplate? FooterLeftItemTemplate
    {
        get => (DataTemplate?)GetValue(FooterLeftItemTemplateProperty);
        set => SetValue(FooterLeftItemTemplateProperty, value);
    }

    [Bindable(BindableSupport.Yes, BindingDirection.OneWay)]
    public DataTemplate? FooterRightItemTemplate
    {
        get => (DataTemplate?)GetValue(FooterRightItemTemplateProperty);
        set => SetValue(FooterRightItemTemplateProperty, value);
    }

    [Bindable(BindableSupport.Yes, BindingDirection.OneWay)]
    public DataTemplateSelector? FooterRightItemTemplateSelector
    {
        get => (DataTemplateSelector?)GetValue(FooterRightItemTemplateSelectorProperty);
        set => SetValue(FooterRightItemTemplateSelectorProperty, value);
    }

    [Bindable(BindableSupport.Yes, BindingDirection.OneWay)]
    public DataTemplateSelector? FooterLeftItemTemplateSelector
    {
        get => (DataTemplateSelector?)GetValue(FooterLeftItemTemplateSelectorProperty);
        set => SetValue(FooterLeftItemTemplateSelectorProperty, value);
    }

    [Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
    public DataWindowMode FooterMode
    {
        get => (DataWindowMode)GetValue(FooterModeProperty);
        set => SetValue(FooterModeProperty, value);
    }

    [Bindable(BindableSupport.Yes, BindingDirection.OneWay)]
    public bool AutomaticWaitIndication
    {
        get => (bool)GetValue(AutomaticWaitIndicationProperty);
        set => SetValue(AutomaticWaitIndicationProperty, value);
    }

    [Bindable(BindableSupport.Yes, BindingDirection.OneWay)]
    public string? SaveDialogWaitText
    {
        get => (string?)GetValue(SaveDialogWaitTextProperty);
        set => SetValue(SaveDialogWaitTextProperty, value);
    }

    [Bindable(BindableSupport.Yes, BindingDirection.OneWay)]
    public string? InitializeDialogWaitText
    {
        get => (string?)GetValue(InitializeDialogWaitTextProperty);
        set => SetValue(InitializeDialogWaitTextProperty, value);
    }

    [Bindable(BindableSupport.Yes, BindingDirection.OneWay)]
    public IEnumerable? FooterRightSource
    {
        get => (IEnumerable?)GetValue(FooterRightSourceProperty);
        set
        {
            // Assigning null clears the local value instead of storing null; if the value then
            // becomes null, FooterRightSourceChanged redirects it to FooterRight.
            if (value == null)
            {
                ClearValue(FooterRightSourceProperty);
            }
            else
            {
                SetValue(FooterRightSourceProperty, value);
            }
        }
    }

    [Bindable(BindableSupport.No)]
    public ObservableCollection<FrameworkElement> FooterRight
    {
        get => (ObservableCollection<FrameworkElement>)GetValue(FooterRightProperty);
        set => SetValue(FooterRightProperty, value);
    }

    /// <summary>
    /// Hidden from the property grid and not bindable; the public getter exposes the mode-driven
    /// buttons while the private setter keeps replacement inside this class.
    /// </summary>
    [Browsable(false)]
    [Bindable(BindableSupport.No)]
    public ObservableCollection<DialogButton> FooterRightInternal
    {
        get => (ObservableCollection<DialogButton>)GetValue(FooterRightInternalProperty);
        private set => SetValue(FooterRightInternalProperty, value);
    }

    [Bindable(BindableSupport.Yes, BindingDirection.OneWay)]
    public IEnumerable? FooterLeftSource
    {
        get => (IEnumerable?)GetValue(FooterLeftSourceProperty);
        set
        {
            // Same null handling as FooterRightSource, with FooterLeft as the fallback.
            if (value == null)
            {
                ClearValue(FooterLeftSourceProperty);
            }
            else
            {
                SetValue(FooterLeftSourceProperty, value);
            }
        }
    }

    [Bindable(BindableSupport.No)]
    public ObservableCollection<FrameworkElement> FooterLeft
    {
        get => (ObservableCollection<FrameworkElement>)GetValue(FooterLeftProperty);
        set => SetValue(FooterLeftProperty, value);
    }

    [Bindable(BindableSupport.Yes)]
    public string? HeaderTitle
    {
        get => (string?)GetValue(HeaderTitleProperty);
        set => SetValue(HeaderTitleProperty, value);
    }

    [Bindable(BindableSupport.Yes)]
    public string? HeaderSubTitle
    {
        get => (string?)GetValue(HeaderSubTitleProperty);
        set => SetValue(HeaderSubTitleProperty, value);
    }

    [Bindable(BindableSupport.Yes)]
    public string? HeaderDocumentationLink
    {
        get => (string?)GetValue(HeaderDocumentationLinkProperty);
        set => SetValue(HeaderDocumentationLinkProperty, value);
    }

    [Bindable(BindableSupport.Yes)]
    public ImageSource? HeaderIconSource
    {
        get => (ImageSource?)GetValue(HeaderIconSourceProperty);
        set => SetValue(HeaderIconSourceProperty, value);
    }

    [Bindable(BindableSupport.Yes)]
    public bool DisableValidationControl
    {
        get => (bool)GetValue(DisableValidationControlProperty);
        set => SetValue(DisableValidationControlProperty, value);
    }

    /// <summary>
    /// Runs each time a template is applied, so a replaced template also gets a fresh
    /// NavigateToUrlCommand on its header.
    /// </summary>
    public override void OnApplyTemplate()
    {
        if (GetTemplateChild("PART_Header") is WawiHeader header)
        {
            header.NavigateToDocumentationCommand = new NavigateToUrlCommand();
        }
    }

    /// <summary>
    /// SetCurrentValue is used here so that restoring the fallback keeps any binding on the
    /// property alive; when that binding later yields a non-null sequence, it replaces the fallback
    /// again.
    /// </summary>
    private static void HeaderAdditionalItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is DialogControl dialog && e.NewValue == null)
        {
            // that is necessary because binding sets default value to "null" initially.
            // So if we get a "null" value we are resetting to default.
            dialog.SetCurrentValue(HeaderAdditionalItemsSourceProperty, dialog.HeaderAdditionalItems);
        }
    }

    /// <summary>
    /// Passes every FooterMode change to SetButtons with the new value; the old value is not
    /// needed, because SetButtons rebuilds the list from scratch.
    /// </summary>
    private static void FooterModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is DialogControl dialog)
        {
            var mode = (DataWindowMode)e.NewValue;
            dialog.SetButtons(mode);
        }
    }

    /// <summary>
    /// Rebuilds FooterRightInternal in a fixed order for each mode. Example: switching from
    /// OkCancelApply to OkCancel clears all three entries, then re-adds the same _okButton and
    /// _cancelButton objects and leaves _applyButton out. A value that matches no case leaves the
    /// list empty.
    /// </summary>
    private void SetButtons(DataWindowMode mode)
    {
        // Clearing first removes the previous mode's buttons, so each button appears at most once
        // and only the current mode's buttons remain.
        FooterRightInternal.Clear();

        switch (mode)
        {
            // Nothing is added, so after the Clear above the list stays empty.
            case DataWindowMode.None:
                break;
            case DataWindowMode.Close:
                _closeButton ??= new DialogCloseButton();
                FooterRightInternal.Add(_closeButton);
                break;
            case DataWindowMode.SaveCancel:
                _saveButton   ??= new DialogSaveButton();
                _cancelButton ??= new DialogCancelButton();

                FooterRightInternal.Add(_saveButton);
                FooterRightInternal.Add(_cancelButton);
                break;
            case DataWindowMode.SaveCancelApply:
                _saveButton   ??= new DialogSaveButton();
                _cancelButton ??= new DialogCancelButton();
                _applyButton  ??= new DialogApplyButton();

                FooterRightInternal.Add(_saveButton);
                FooterRightInternal.Add(_cancelButton);
                FooterRightInternal.Add(_applyButton);
                break;
            case DataWindowMode.CustomCancel:
                _cancelButton ??= new DialogCancelButton();
                FooterRightInternal.Add(_cancelButton);
                break;
            case DataWindowMode.OkCancel:
                _okButton     ??= new DialogOkButton();
                _cancelButton ??= new DialogCancelButton();

                FooterRightInternal.Add(_okButton);
                FooterRightInternal.Add(_cancelButton);
                break;
            case DataWindowMode.ApplyCancel:
                // I know, looks a little bit weird.
                // But this way it is possible to switch from OkCancelApply to ApplyCancel, this keeps the button focus
                // for the user.
                _applyOkButton ??= new DialogApplyOkButton();
                _cancelButton  ??= new DialogCancelButton();
                FooterRightInternal.Add(_applyOkButton);
                FooterRightInternal.Add(_cancelButton);
                break;
            case DataWindowMode.OkCancelApply:
                _okButton      ??= new DialogOkButton();
                _cancelButton  ??= new DialogCancelButton();
                _applyButton   ??= new DialogApplyButton();

                FooterRightInternal.Add(_okButton);
                FooterRightInternal.Add(_cancelButton);
                FooterRightInternal.Add(_applyButton);
                break;
        }
    }

    /// <summary>
    /// Same fallback as HeaderAdditionalItemsSourceChanged, restoring FooterRight through
    /// SetCurrentValue.
    /// </summary>
    private static void FooterRightSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is DialogControl dialog && e.NewValue == null)
        {
            // that is necessary because binding sets default value to "null" initially.
            // So if we get a "null" value we are resetting to default.
            dialog.SetCurrentValue(FooterRightSourceProperty, dialog.FooterRight);
        }
    }

    /// <summary>
    /// Same fallback again, restoring FooterLeft.
    /// </summary>
    private static void FooterLeftSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is DialogControl dialog && e.NewValue == null)
        {
            // that is necessary because binding sets default value to "null" initially.
            // So if we get a "null" value we are resetting to default.
            dialog.SetCurrentValue(FooterLeftSourceProperty, dialog.FooterLeft);
        }
    }
}
