using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Style.Controls;

namespace CYLATRO.Wawi.Style.Controls.Buttons;

/// <summary>
/// Button-Control, um auf weiterführende Seiten im Admin hinzuweisen
/// </summary>
[DesignTimeVisible(true)]
[TemplatePart(Name = PARTButton, Type = typeof(ButtonBase))]
public class HelpButton : Control
{
    /// <summary>
    /// The template is expected to hold a button part with this name.
    /// </summary>
    public const string PARTButton = "PARTButton";

    /// <summary>
    /// Bubbles up the element tree after the link is opened, even when no browser could be started.
    /// </summary>
    public static readonly RoutedEvent DocumentationLinkClickedEvent = EventManager.RegisterRoutedEvent(
        name: nameof(DocumentationLinkClicked),
        routingStrategy: RoutingStrategy.Bubble,
        handlerType: typeof(RoutedEventHandler),
        ownerType: typeof(HelpButton));

    public static readonly DependencyProperty DocumentationLinkProperty;

    /// <summary>
    /// Event, was getrigger wird wenn der Link angeklickt wurde
    /// </summary>
    public event RoutedEventHandler DocumentationLinkClicked
    {
        add
        {
            AddHandler(DocumentationLinkClickedEvent, value);
        }
        remove
        {
            RemoveHandler(DocumentationLinkClickedEvent, value);
        }
    }

    /// <summary>
    /// Command, was bei Klick auf den Button getrigger wird
    /// </summary>
    public static RoutedCommand DocumentationLinkClickedCommand { get; } = new RoutedCommand();

    /// <summary>
    /// DocuementationLink
    /// </summary>
    [Bindable(true)]
    public string DocumentationLink
    {
        get
        {
            return (string)GetValue(DocumentationLinkProperty);
        }
        set
        {
            SetValue(DocumentationLinkProperty, value);
        }
    }

    /// <summary>
    /// Statischer Konstrukotr
    /// </summary>
    static HelpButton()
    {
        DocumentationLinkProperty = DependencyProperty.Register(
            name: nameof(DocumentationLink),
            propertyType: typeof(string),
            ownerType: typeof(HelpButton),
            typeMetadata: new PropertyMetadata(null));

        DefaultStyleKeyProperty.OverrideMetadata(
            typeof(HelpButton),
            new FrameworkPropertyMetadata(typeof(HelpButton)));
    }

    /// <summary>
    /// Default Konstruktor, initialisiert den zusätzlichen Command, die mitgegeben wird
    /// </summary>
    public HelpButton() :
        base()
    {
        // The binding is per instance, so the static command runs against the button it came from.
        CommandBindings.Add
            (new CommandBinding(DocumentationLinkClickedCommand,
            ExecuteDocumentationLinkClicked,
            CanExecuteDocumentationLinkClicked));
    }

    /// <summary>
    /// Öffnet den Browser wenn aud Klicken wurde
    /// </summary>
    private void ExecuteDocumentationLinkClicked(object sender, ExecutedRoutedEventArgs e)
    {
        var link = DocumentationLink;

        // An empty or whitespace link opens nothing, logs nothing and raises no event.
        if (string.IsNullOrWhiteSpace(link))
        {
            return;
        }

        // Text that is not an absolute URI is only traced, before any browser
        // start.
        if (!Uri.TryCreate(link, UriKind.Absolute, out var uri))
        {
            Trace.WriteLine($"Ungültiger Link, Seite konnte nicht geöffnet werden: {link}");
            return;
        }

        using var logScope = DialogControlButtonInstrumentationEventSource.Log.DocumentationLinkClicked(
            this.DataContext,
            uri);

        var args = new RoutedEventArgs(DocumentationLinkClickedEvent, source: this);

        try
        {
            StartDefaultBrowser(link);
        }
        catch (Win32Exception)
        {
            Trace.WriteLine($"Kein Default-Browser festgelegt, Seite konnte nicht geöffnet werden: {link}");
        }
           
        

        this.RaiseEvent(args);
    }

    private static void StartDefaultBrowser(string url)
    {
        url.TryOpenUriWithDefaultBrowser();
    }

    /// <summary>
    /// Überprüft, ob der Control im Context ausgeführt werden kann
    /// </summary>
    private void CanExecuteDocumentationLinkClicked(object sender, CanExecuteRoutedEventArgs e)
    {
        // Only null disables the command; a whitespace link enables it but then does nothing.
        e.CanExecute = this.DocumentationLink != null;
    }
}
