using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace CYLATRO.Wawi.Style.Controls.Header
{
    /// <summary>
    /// Look-less dialog header with title, subtitle, icon, documentation link and a row of extra
    /// content. Its appearance comes from the theme style keyed in the static constructor.
    /// </summary>
    [DesignTimeVisible(true)]
    public class WawiHeader : Control
    {
        #region Public Events

        /// <summary>
        /// Bubbles after NavigateToDocumentationCommand has run, so ancestors can react to the same
        /// click.
        /// </summary>
        public event RoutedEventHandler DocumentationLinkClicked
        {
            add => AddHandler(DocumentationLinkClickedEvent, value);
            remove => RemoveHandler(DocumentationLinkClickedEvent, value);
        }

        #endregion Public Events

        #region Public Fields

        public static readonly RoutedEvent DocumentationLinkClickedEvent = EventManager.RegisterRoutedEvent(
            "DocumentationLinkClicked", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(WawiHeader));

        public static readonly DependencyProperty IconTemplateProperty =
            DependencyProperty.Register(nameof(IconTemplate), typeof(DataTemplate), typeof(WawiHeader));

        public static readonly DependencyProperty TitleTemplateProperty =
            DependencyProperty.Register(nameof(TitleTemplate), typeof(DataTemplate), typeof(WawiHeader));

        public static readonly DependencyProperty SubTitleTemplateProperty =
            DependencyProperty.Register(nameof(SubTitleTemplate), typeof(DataTemplate), typeof(WawiHeader));

        /// <summary>
        /// An unset header shows this default text instead of an empty title; SubTitle behaves the
        /// same way.
        /// </summary>
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(nameof(Title),
            typeof(string), typeof(WawiHeader), new UIPropertyMetadata("Titel"));

        public static readonly DependencyProperty SubTitleProperty = DependencyProperty.Register(nameof(SubTitle),
                    typeof(string), typeof(WawiHeader), new UIPropertyMetadata("UnterTitel"));

        public static readonly DependencyProperty DocumentationLinkProperty =
            DependencyProperty.Register(nameof(DocumentationLink), typeof(Uri), typeof(WawiHeader));

        public static readonly DependencyProperty IconSourceProperty = DependencyProperty.Register(nameof(IconSource),
            typeof(ImageSource), typeof(WawiHeader));

        public static readonly DependencyProperty NavigateToDocumentationCommandProperty =
            DependencyProperty.Register(nameof(NavigateToDocumentationCommand), typeof(ICommand), typeof(WawiHeader));

        /// <summary>
        /// These flags re-layout only when the collection instance is replaced. Adding or removing
        /// items raises no property change.
        /// </summary>
        public static readonly DependencyProperty AdditionalContentItemsProperty = DependencyProperty.Register(
            nameof(AdditionalContentItems), typeof(ObservableCollection<UIElement>), typeof(WawiHeader),
            new FrameworkPropertyMetadata(default(ObservableCollection<UIElement>),
                FrameworkPropertyMetadataOptions.AffectsMeasure |
                FrameworkPropertyMetadataOptions.AffectsArrange |
                FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty AdditionalContentItemsSourceProperty =
            DependencyProperty.Register(nameof(AdditionalContentItemsSource), typeof(IEnumerable), typeof(WawiHeader),
                new PropertyMetadata(null, AdditionalContentItemSourceChanged));

        public static readonly DependencyProperty AdditionalContentItemTemplateSelectorProperty =
            DependencyProperty.Register(nameof(AdditionalContentItemTemplateSelector), typeof(DataTemplateSelector),
                typeof(WawiHeader), new PropertyMetadata(null));

        public static readonly DependencyProperty AdditionalContentItemTemplateProperty =
            DependencyProperty.Register(nameof(AdditionalContentItemTemplate), typeof(DataTemplate), typeof(WawiHeader),
                new PropertyMetadata(null));

        public static readonly DependencyProperty AdditionalContentIsEnabledProperty =
            DependencyProperty.Register(nameof(AdditionalContentIsEnabled), typeof(bool), typeof(WawiHeader),
                new PropertyMetadata(false));

        public static readonly DependencyProperty DocumentationLinkTextProperty =
            DependencyProperty.Register(nameof(DocumentationLinkText), typeof(string), typeof(WawiHeader),
                new PropertyMetadata(null));

        #endregion Public Fields

        #region Public Constructors

        /// <summary>
        /// Runs once per type. The style key makes the theme's WawiHeader style apply, and one
        /// RoutedCommand is shared by every header.
        /// </summary>
        static WawiHeader()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(WawiHeader),
                new FrameworkPropertyMetadata(typeof(WawiHeader)));
            DocumentationLinkClickedCommand = new RoutedCommand();
        }

        public WawiHeader()
        {
            // Each header binds the shared command to itself, so the command executes on the
            // nearest header it routes to. It is executable only while DocumentationLink is set.
            CommandBindings.Add(new CommandBinding(DocumentationLinkClickedCommand, ExecuteDocumentationLinkClicked,
                CanExecuteDocumentationLinkClicked));
            // Created before the source is set, because the source defaults to this collection.
            AdditionalContentItems = [];

            // SetCurrentValue leaves the value source untouched, so a style setter or binding
            // still wins. Until then, elements added inline are shown.
            SetCurrentValue(AdditionalContentItemsSourceProperty, AdditionalContentItems);
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Not bindable: elements go into this collection directly. To bind items, use
        /// AdditionalContentItemsSource.
        /// </summary>
        [Bindable(false)]
        public ObservableCollection<UIElement> AdditionalContentItems
        {
            get => (ObservableCollection<UIElement>)GetValue(AdditionalContentItemsProperty);
            set => SetValue(AdditionalContentItemsProperty, value);
        }

        [Bindable(true, BindingDirection.OneWay)]
        public string DocumentationLinkText
        {
            get => (string)GetValue(DocumentationLinkTextProperty);
            set => SetValue(DocumentationLinkTextProperty, value);
        }

        [Bindable(true, BindingDirection.OneWay)]
        public bool AdditionalContentIsEnabled
        {
            get => (bool)GetValue(AdditionalContentIsEnabledProperty);
            set => SetValue(AdditionalContentIsEnabledProperty, value);
        }

        [Bindable(true, BindingDirection.OneWay)]
        public IEnumerable AdditionalContentItemsSource
        {
            get => (IEnumerable)GetValue(AdditionalContentItemsSourceProperty);
            set => SetValue(AdditionalContentItemsSourceProperty, value);
        }

        [Bindable(true, BindingDirection.OneWay)]
        public DataTemplateSelector AdditionalContentItemTemplateSelector
        {
            get => (DataTemplateSelector)GetValue(AdditionalContentItemTemplateSelectorProperty);
            set => SetValue(AdditionalContentItemTemplateSelectorProperty, value);
        }

        [Bindable(true, BindingDirection.OneWay)]
        public DataTemplate AdditionalContentItemTemplate
        {
            get => (DataTemplate)GetValue(AdditionalContentItemTemplateProperty);
            set => SetValue(AdditionalContentItemTemplateProperty, value);
        }

        /// <summary>
        /// ... der durchgeführt werden soll, wenn Sie den DocumentationLink anklicken.
        /// </summary>
        [Bindable(true, BindingDirection.OneWay)]
        public ICommand NavigateToDocumentationCommand
        {
            get => (ICommand)GetValue(NavigateToDocumentationCommandProperty);
            set => SetValue(NavigateToDocumentationCommandProperty, value);
        }

        public static RoutedCommand DocumentationLinkClickedCommand { get; }

        [Bindable(true, BindingDirection.OneWay)]
        public ImageSource IconSource
        {
            get => (ImageSource)GetValue(IconSourceProperty);
            set => SetValue(IconSourceProperty, value);
        }

        [Bindable(true, BindingDirection.OneWay)]
        public Uri DocumentationLink
        {
            get => (Uri)GetValue(DocumentationLinkProperty);
            set => SetValue(DocumentationLinkProperty, value);
        }

        [Bindable(true, BindingDirection.OneWay)]
        public string SubTitle
        {
            get => (string)GetValue(SubTitleProperty);
            set => SetValue(SubTitleProperty, value);
        }

        [Bindable(true, BindingDirection.OneWay)]
        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        /// <summary>
        /// Bietet eine weitere Überschreibbarkeit des Header Designs.
        /// </summary>
        public DataTemplate IconTemplate
        {
            get => (DataTemplate)GetValue(IconTemplateProperty);
            set => SetValue(IconTemplateProperty, value);
        }

        public DataTemplate TitleTemplate
        {
            get => (DataTemplate)GetValue(TitleTemplateProperty);
            set => SetValue(TitleTemplateProperty, value);
        }

        public DataTemplate SubTitleTemplate
        {
            get => (DataTemplate)GetValue(SubTitleTemplateProperty);
            set => SetValue(SubTitleTemplateProperty, value);
        }

        #endregion Public Properties

        #region Private Methods

        /// <summary>
        /// A null source falls back to AdditionalContentItems. SetCurrentValue keeps an existing
        /// binding. The callback raised by that call sees a non-null value, so it does not repeat
        /// the fallback.
        /// </summary>
        private static void AdditionalContentItemSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is WawiHeader wawiHeader && e.NewValue is null)
                wawiHeader.SetCurrentValue(AdditionalContentItemsSourceProperty,
                    wawiHeader.AdditionalContentItems);
        }

        private void ExecuteDocumentationLinkClicked(object sender, ExecutedRoutedEventArgs e)
        {
            // The instrumentation scope spans both the command and the routed event, so it also
            // covers the time spent in handlers.
            using (DialogControlButtonInstrumentationEventSource.Log.DocumentationLinkClicked(DataContext,
                DocumentationLink))
            {
                var routedEventArgs = new RoutedEventArgs(DocumentationLinkClickedEvent, this);

                // The link is passed as the command parameter. With no command bound, only the
                // routed event is raised. Keep this order so event handlers always run after the
                // command.
                NavigateToDocumentationCommand?.Execute(DocumentationLink);
                RaiseEvent(routedEventArgs);
            }
        }

        /// <summary>
        /// Reports the link command as unavailable while DocumentationLink is null.
        /// </summary>
        private void CanExecuteDocumentationLinkClicked(object sender, CanExecuteRoutedEventArgs e) =>
            e.CanExecute = DocumentationLink != null;

        #endregion Private Methods
    }
}
