/*
 * Hosts a web page given either as a URL (Source) or as an HTML string (HtmlContent), using
 * WebView2 when its shared environment and core can be created and the WPF WebBrowser otherwise.
 * The engine-specific setup fills two delegates, _navigateToUri and _navigateToHtml, and property
 * changes, visibility changes and reloads navigate through them. Changes that arrive before the
 * delegates exist set _loadLater and are replayed once setup assigns them. WebView2Available is
 * static, so after one instance fails, instances created later build the WebBrowser directly.
 * Unloading disposes the engine and sets _isUnloaded, and the next Loaded rebuilds it and shows
 * the current content again.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using DevExpress.Xpf.LayoutControl;
using CYLATRO.Mvvm.Threading.Extensions;
using CYLATRO.Shared.Threading;
using log4net;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;

namespace CYLATRO.Wawi.Style.Controls.Browser
{
    [DesignTimeVisible(true)]
    public class BrowserControl : ContentControl
    {
        /// <summary>
        /// Shared by every instance: filled by the static constructor and passed to each
        /// EnsureCoreWebView2Async call; if it is still null, InitializeWebView2CoreAsync tries to
        /// create it again first.
        /// </summary>
        private static CoreWebView2Environment _environment;
        /// <summary>
        /// Bounds the wait loop in _navigateToHtml: the loop breaks once the count passes 250,
        /// after 251 polls of 20 ms, so it gives up waiting for CoreWebView2 after about five
        /// seconds.
        /// </summary>
        private const int MaxWaitTimerIterations = 250;
        private const int LoadDelayTime = 20;
        /// <summary>
        /// Navigate acts only on a Uri or a string here; SourceChanged passes null HTML, so a
        /// Source of any other type shows nothing new.
        /// </summary>
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(
            nameof(Source), typeof(object), typeof(BrowserControl),
            new PropertyMetadata(null, SourceChanged));
        /// <summary>
        /// Read only when WebView2 core creation fails: true swaps Content to the WebBrowser
        /// fallback, false leaves the failed WebView2 in place.
        /// </summary>
        public static readonly DependencyProperty AllowAlternativeBrowserFallbackProperty = DependencyProperty.Register(
            nameof(AllowAlternativeBrowserFallback), typeof(bool), typeof(BrowserControl),
            new PropertyMetadata(true));
        /// <summary>
        /// Shown above the fallback WebBrowser in a vertical LayoutGroup, but only when the value
        /// is a UIElement.
        /// </summary>
        public static readonly DependencyProperty InformationThenAlternativeBrowserProperty = DependencyProperty.Register(
            nameof(InformationThenAlternativeBrowser), typeof(object), typeof(BrowserControl),
            new PropertyMetadata(null));
        /// <summary>
        /// Affects only the fallback WebBrowser, where it is applied as the Silent setting after
        /// each navigation.
        /// </summary>
        public static readonly DependencyProperty DisableJavascriptErrorsProperty = DependencyProperty.Register(
            nameof(DisableJavascriptErrors), typeof(bool), typeof(BrowserControl),
            new PropertyMetadata(false));
        /// <summary>
        /// Used only when Source is neither a Uri nor a string, so a URL source always takes
        /// precedence.
        /// </summary>
        public static readonly DependencyProperty HtmlContentProperty = DependencyProperty.Register(
            nameof(HtmlContent), typeof(string), typeof(BrowserControl),
            new PropertyMetadata(null, ContentChanged));
        /// <summary>
        /// When true, http/https link clicks and new-window requests go to the system browser
        /// instead of the embedded engine.
        /// </summary>
        public static readonly DependencyProperty OpenExternalLinksInSystemBrowserProperty = DependencyProperty.Register(
            nameof(OpenExternalLinksInSystemBrowser), typeof(bool), typeof(BrowserControl),
            new PropertyMetadata(false));

        /// <summary>
        /// Assigned by InitializeWebView2 or InitializeAltWebBrowser; while they are null,
        /// SourceChanged and ContentChanged only set _loadLater.
        /// </summary>
        private Action<string> _navigateToHtml;
        private Action<Uri> _navigateToUri;


        private static readonly ILog Logger = LogManager.GetLogger(typeof(BrowserControl));
        private WebBrowser _browser;
        private WebView2 _webView2;
        /// <summary>
        /// Set just before the control starts a Uri navigation, so the navigation handlers let
        /// exactly that one through and clear it; HTML navigations set it false, so the next
        /// http/https navigation counts as user-initiated.
        /// </summary>
        private bool _expectSelfInitiatedNavigation;

        /// <summary>
        /// Starts true and only SetWebView2Available(false) changes it, so after one failure every
        /// instance created later uses the WebBrowser.
        /// </summary>
        public static bool WebView2Available { get; private set; } = true;

        public static readonly DependencyProperty WebViewCallbackProperty = DependencyProperty.Register(
            nameof(WebViewCallback), typeof(IBrowserControlCallback), typeof(BrowserControl),
            new PropertyMetadata(null, WebViewCallbackChangedCallback));

        /// <summary>
        /// Runs once before the first instance is created, so all instances share the environment
        /// it creates.
        /// </summary>
        static BrowserControl() =>
            InitializeWebView2EngineAsync().Await();

        public BrowserControl()
        {
            VerticalAlignment = VerticalAlignment.Stretch;
            HorizontalAlignment = HorizontalAlignment.Stretch;

            // The engine is built here; OnLoaded rebuilds it only after an unload.
            Initialize();
            Loaded += OnLoaded;
            Unloaded += OnUnloaded;
            IsVisibleChanged += OnIsVisibleChanged;
        }


        public static bool GetWebView2Available() =>
            WebView2Available;


        private static async Task InitializeWebView2EngineAsync()
        {
            Logger.InfoFormat("WebView2 wird versucht zu initialisieren");

            try
            {
                _environment = await WebView2EnvironmentHelper.GetOrCreateEnvironmentAsync().ConfigureAwait(true);

                Logger.InfoFormat("WebView2 Umgebung wurde initialisiert");
            }
            catch (Exception exception)
            {
                Logger.Warn($"WebView2 konnte nicht initialisiert werden.", exception);
            }
        }

        /// <summary>
        /// Acts only when the control becomes visible, is not unloaded and has a WebView2 core; it
        /// shows Source first, else non-blank HtmlContent, else reloads the current page.
        /// </summary>
        private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!(bool)e.NewValue) return;

            if(_isUnloaded)
            {
                return;
            }

            if (_webView2?.CoreWebView2 is not null)
            {
                if (Source is not null)
                {
                    _navigateToUri?.Invoke(new Uri(Source.ToString()));
                }
                else if (!string.IsNullOrWhiteSpace(HtmlContent))
                {
                    _navigateToHtml?.Invoke(HtmlContent);
                }
                else
                {
                    _webView2?.Reload();
                }
            }
        }

        private bool _isUnloaded;

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The first Loaded after construction returns here because the constructor already
            // built the engine; only a Loaded following OnUnloaded resets _isInitialized so
            // Initialize builds a new engine before the content is replayed.
            if (!_isUnloaded)
            {
                return;
            }

            _isUnloaded = false;
            _isInitialized = false;
            Initialize();
            Navigate(Source, HtmlContent);
        }

        /// <summary>
        /// Disposal errors are swallowed so unloading never throws; the flag is set last and stops
        /// every later navigation until the control is loaded again.
        /// </summary>
        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                _webView2?.Dispose();
            }
            catch
            {
                // ignore
            }

            try
            {
                _browser?.Dispose();
            }
            catch
            {
                // ignore
            }

            // OnLoaded clears this and rebuilds the browser when the control is loaded again.
            _isUnloaded = true;
        }

        /// <summary>
        /// Raised only on the instance whose WebView2 core creation failed, and only when the
        /// static flag changes from true to false.
        /// </summary>
        public event WebView2AvailableEventHandler WebView2AvailableChanged;

        private void RaiseWebView2AvailableChanged() => WebView2AvailableChanged?.Invoke(this, new WebView2AvailableEventArgs(WebView2Available));
        private void SetWebView2Available(bool value)
        {
            if (WebView2Available == value)
                return;

            WebView2Available = value;
            RaiseWebView2AvailableChanged();
        }

        /// <summary>
        /// Uses the shared environment for this control's core, retrying environment creation first
        /// if the static field is still null.
        /// </summary>
        private async Task InitializeWebView2CoreAsync(WebView2 webView2)
        {
            if (_environment is null)
            {
                await InitializeWebView2EngineAsync().ConfigureAwait(true);
            }

            Logger.InfoFormat("WebView2 Core wird Initialisiert");

            await webView2.EnsureCoreWebView2Async(_environment).ConfigureAwait(true);

            Logger.InfoFormat("WebView2 Core wurde Initialisiert");
        }

        /// <summary>
        /// Creates the WebView2, starts core creation with a success and a failure callback, and
        /// assigns both navigation delegates; the returned control becomes Content even before its
        /// core exists.
        /// </summary>
        private FrameworkElement InitializeWebView2()
        {
            Logger.InfoFormat("WebView Control wird geladen");

            _webView2 = new WebView2();
            // Sets the creation properties to the helper's default user data folder.
            WebView2EnvironmentHelper.ConfigureUserDataFolder(_webView2);

            _webView2.WebMessageReceived += WebView2OnWebMessageReceivedAsync;

            InitializeWebView2CoreAsync(_webView2).Await(
                () =>
                    {
                        // These handlers can be attached only once CoreWebView2 exists, which is
                        // why they are in the completion callback.
                        _webView2.CoreWebView2.ProcessFailed += CoreWebView2OnProcessFailed;
                        _webView2.CoreWebView2.NewWindowRequested += CoreWebView2OnNewWindowRequested;
                        _webView2.CoreWebView2.NavigationStarting += CoreWebView2OnNavigationStarting;

                        // The "*" filter with all contexts raises WebResourceRequested for every
                        // request; the handler forwards it only when WebViewCallback also
                        // implements IInterceptBrowserCalls.
                        _webView2.CoreWebView2.AddWebResourceRequestedFilter("*", CoreWebView2WebResourceContext.All);
                        _webView2.CoreWebView2.WebResourceRequested += (sender, args) =>
                        {
                            if (WebViewCallback is IInterceptBrowserCalls interceptBrowserCalls)
                            {
                                interceptBrowserCalls.Intercept(new RequestInterceptor(args));
                            }
                        };
                        
                    }, (ex) =>
                    {
                        // Failure path: clears the static flag for all later instances and, if
                        // fallback is allowed, replaces Content with the WebBrowser, whose setup
                        // overwrites both navigation delegates.
                        Dispatcher.InvokeIfRequired(() =>
                        {
                            SetWebView2Available(false);

                            if(AllowAlternativeBrowserFallback)
                            {
                                var altBrowser = InitializeAltWebBrowser();
                                altBrowser.VerticalAlignment = VerticalAlignment.Stretch;
                                altBrowser.HorizontalAlignment = HorizontalAlignment.Stretch;
                                Content = altBrowser;

                                // Replays the current Source or HtmlContent, which the engine
                                // delegates may have taken but never shown.
                                if (_loadLater || Source is not null || HtmlContent is not null)
                                {
                                    Navigate(Source, HtmlContent);
                                    _loadLater = false;
                                }
                            }
                        });
                    }
                );

            // Polls until CoreWebView2 exists or the control unloads; after the timeout it still
            // tries NavigateToString, and an InvalidOperationException from it is logged rather
            // than thrown.
            _navigateToHtml = async htmlContent =>
            {
                Logger.InfoFormat("Content must be Changed");
                _expectSelfInitiatedNavigation = false;

                var waitTimerIteration = 0;

                while (!_isUnloaded && _webView2.CoreWebView2 is null)
                {
                    await Task.Delay(LoadDelayTime).ConfigureAwait(true);

                    waitTimerIteration++;

                    if (waitTimerIteration > MaxWaitTimerIterations)
                    {
                        Logger.InfoFormat("WebView2 wurde nicht Ordnungsgemäß geladen");
                        break;
                    }
                }

                if (!_isUnloaded)
                {
                    Logger.InfoFormat("Content von WebView2 Changed");
                    try
                    {
                        _webView2.NavigateToString(htmlContent);
                    }
                    catch (InvalidOperationException exception)
                    {
                        Logger.Warn("WebView2 wurde nicht Ordnungsgemäß geladen", exception);
                    }
                }
            };

            _navigateToUri = url =>
            {
                if(_isUnloaded)
                {
                    return;
                }

                _expectSelfInitiatedNavigation = true;

                // Before the core exists, setting Source on the WebView2 control makes it navigate
                // once the core is ready.
                if (_webView2.CoreWebView2 is not null)
                {
                    _webView2.CoreWebView2.Navigate(url.ToString());
                }
                else
                {
                    _webView2.Source = url;
                }
            };

            // Replays a Source or HtmlContent change that arrived before these delegates existed.
            if (_loadLater)
            {
                Navigate(Source, HtmlContent);
                _loadLater = false;
            }

            return _webView2;
        }

        private void CoreWebView2OnProcessFailed(object sender, CoreWebView2ProcessFailedEventArgs e)
        {
        }

        private void CoreWebView2OnNewWindowRequested(object sender, CoreWebView2NewWindowRequestedEventArgs e)
        {
            if (!OpenExternalLinksInSystemBrowser)
            {
                return;
            }

            // With the option on, every new-window request is marked handled so WebView2 opens no
            // window; only http/https targets are then opened externally, so a new-window link to
            // mailto: opens nothing.
            e.Handled = true;

            if (Uri.TryCreate(e.Uri, UriKind.Absolute, out var uri) && IsWebAddress(uri))
            {
                OpenInSystemBrowser(uri);
            }
        }

        private void CoreWebView2OnNavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
        {
            if (!OpenExternalLinksInSystemBrowser)
            {
                return;
            }

            // Checks run in order: redirects pass, non-absolute URIs and non-http(s) ones such as
            // about:blank pass, and the one navigation the control started itself passes and
            // clears the flag. Example: after Source is set to an https address that navigation
            // loads, and a later click on an https link is cancelled and opened in the system
            // browser.
            if (e.IsRedirected)
            {
                return;
            }

            if (!Uri.TryCreate(e.Uri, UriKind.Absolute, out var uri))
            {
                return;
            }

            if (!IsWebAddress(uri))
            {
                return;
            }

            if (_expectSelfInitiatedNavigation)
            {
                _expectSelfInitiatedNavigation = false;
                return;
            }

            e.Cancel = true;
            OpenInSystemBrowser(uri);
        }

        /// <summary>
        /// Fallback counterpart of CoreWebView2OnNavigationStarting, without the redirect check.
        /// </summary>
        private void WebBrowserOnNavigating(object sender, NavigatingCancelEventArgs e)
        {
            if (!OpenExternalLinksInSystemBrowser)
            {
                return;
            }

            if (e.Uri is null || !IsWebAddress(e.Uri))
            {
                return;
            }

            if (_expectSelfInitiatedNavigation)
            {
                _expectSelfInitiatedNavigation = false;
                return;
            }

            e.Cancel = true;
            OpenInSystemBrowser(e.Uri);
        }

        /// <summary>
        /// Uri.Scheme is lowercase, so links written as HTTP or HTTPS match as well.
        /// </summary>
        private static bool IsWebAddress(Uri uri) =>
            uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps;

        private static void OpenInSystemBrowser(Uri uri)
        {
            if (!IsWebAddress(uri))
            {
                Logger.WarnFormat("Die Adresse '{0}' wurde nicht geöffnet, da sie weder http noch https verwendet.", uri);
                return;
            }

            try
            {
                // UseShellExecute hands the URL to the user's default handler; the returned
                // Process, which may be null, is disposed at once because nothing tracks it.
                using (Process.Start(new ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true }))
                {
                }
            }
            catch (Exception exception)
            {
                Logger.Error($"Die Adresse '{uri}' konnte nicht im Systembrowser geöffnet werden.", exception);
            }
        }

        /// <summary>
        /// Forwards the page's message as JSON to the bound callback; it is async void because it
        /// is an event handler.
        /// </summary>
        private async void WebView2OnWebMessageReceivedAsync(object sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            if(WebViewCallback is not null)
            {
                await WebViewCallback.WebMessageReceivedAsync(e.WebMessageAsJson).ConfigureAwait(true);
            }
        }

        /// <summary>
        /// Runs through the Dispatcher and dispatches by type: a Uri or string source navigates by
        /// URI, anything else shows htmlContent if it is not blank. A relative or malformed string
        /// makes new Uri throw, and the exception is logged here.
        /// </summary>
        private void Navigate(object source, string htmlContent)
        {
            Dispatcher.InvokeIfRequired(() =>
            {
                try
                {
                    switch (source)
                    {
                        case Uri uri:
                            _navigateToUri?.Invoke(uri);
                            break;
                        case string stringSource:
                            _navigateToUri?.Invoke(new Uri(stringSource));
                            break;
                        default:
                            if (!string.IsNullOrWhiteSpace(htmlContent))
                            {
                                _navigateToHtml?.Invoke(htmlContent);
                            }
                            break;
                    }
                }
                catch (Exception exception)
                {
                    Logger.Error("Fehler beim Wechseln des Contents", exception);
                }
            });
        }

        private FrameworkElement InitializeAltWebBrowser()
        {
            // _browser keeps the WebBrowser while result may become the wrapping panel; the
            // navigation delegates always use _browser.
            FrameworkElement result = _browser = new WebBrowser();
            result.VerticalAlignment = VerticalAlignment.Stretch;
            result.HorizontalAlignment = HorizontalAlignment.Stretch;

            // Reapplied after each navigation because the setting goes through the currently
            // loaded document.
            _browser.Navigated += (sender, args) =>
            {
                ConfigureWebBrowser(DisableJavascriptErrors);
            };

            _browser.Navigating += WebBrowserOnNavigating;

            if (InformationThenAlternativeBrowser is UIElement infoElement)
            {
                var panel = new LayoutGroup()
                {
                    Orientation = Orientation.Vertical
                };

                panel.Children.Add(infoElement);

                if (infoElement is FrameworkElement infoElementAsFrameworkElement)
                {
                    infoElementAsFrameworkElement.VerticalAlignment = VerticalAlignment.Top;
                }

                panel.Children.Add(result);
                result = panel;
            }

            // These replace any WebView2 delegates, so after a fallback every later navigation
            // goes to the WebBrowser.
            _navigateToHtml = htmlContent =>
            {
                _expectSelfInitiatedNavigation = false;
                _browser.NavigateToString(htmlContent);
            };

            _navigateToUri = url =>
            {
                _expectSelfInitiatedNavigation = true;
                _browser.Navigate(url);
            };

            return result;
        }

        /// <summary>
        /// Reaches the browser's IDispatch object through the document's COM service provider and
        /// sets its Silent property, which controls script error dialogs; it returns quietly when
        /// the document is not a service provider.
        /// </summary>
        private void ConfigureWebBrowser(bool supressScriptErrors)
        {
            if (_browser.Document is not IOleServiceProvider sp)
            {
                return;
            }

            var iidIWebBrowserApp = new Guid("0002DF05-0000-0000-C000-000000000046");
            var iidIWebBrowser2 = new Guid("D30C1661-CDAF-11d0-8A3E-00C04FC9E26E");
            sp.QueryService(ref iidIWebBrowserApp, ref iidIWebBrowser2, out var webBrowser);

            // The property is set only when the query produced an object.
            webBrowser?.GetType().InvokeMember(
                "Silent",
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty,
                null,
                webBrowser,
                new object[] { supressScriptErrors });
        }

        /// <summary>
        /// Runs from the constructor and again when the control is loaded after an unload, so the
        /// engine choice is made from the static flag at that time.
        /// </summary>
        private void Initialize()
        {

            // Keeps the engine from being built twice; OnLoaded clears the flag before rebuilding.
            if (_isInitialized)
            {
                return;
            }

            FrameworkElement currentContent;

            // Reads the static flag, so an instance created after another's failure skips WebView2
            // entirely.
            if (WebView2Available)
            {
                InitializeWebView2();
                currentContent = _webView2;
            }
            else
            {
                currentContent = InitializeAltWebBrowser();
            }

            currentContent.VerticalAlignment = VerticalAlignment.Stretch;
            currentContent.HorizontalAlignment = HorizontalAlignment.Stretch;
            Content = currentContent;
            _isInitialized = true;
        }

        private bool _isInitialized;

        [Bindable(true, BindingDirection.OneWay)]
        public IBrowserControlCallback WebViewCallback
        {
            get => (IBrowserControlCallback)GetValue(WebViewCallbackProperty);
            set => SetValue(WebViewCallbackProperty, value);
        }

        [Bindable(true, BindingDirection.OneWay)]
        public bool AllowAlternativeBrowserFallback
        {
            get => (bool)GetValue(AllowAlternativeBrowserFallbackProperty);
            set => SetValue(AllowAlternativeBrowserFallbackProperty, value);
        }

        [Bindable(true, BindingDirection.OneWay)]
        public object InformationThenAlternativeBrowser
        {
            get => GetValue(InformationThenAlternativeBrowserProperty);
            set => SetValue(InformationThenAlternativeBrowserProperty, value);
        }

        [Bindable(true, BindingDirection.OneWay)]
        public object Source
        {
            get => GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        [Bindable(true, BindingDirection.OneWay)]
        public string HtmlContent
        {
            get => (string)GetValue(HtmlContentProperty);
            set => SetValue(HtmlContentProperty, value);
        }

        [Bindable(true, BindingDirection.OneWay)]
        public bool DisableJavascriptErrors
        {
            get => (bool)GetValue(DisableJavascriptErrorsProperty);
            set => SetValue(DisableJavascriptErrorsProperty, value);
        }

        [Bindable(true, BindingDirection.OneWay)]
        public bool OpenExternalLinksInSystemBrowser
        {
            get => (bool)GetValue(OpenExternalLinksInSystemBrowserProperty);
            set => SetValue(OpenExternalLinksInSystemBrowserProperty, value);
        }

        private static void ContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not BrowserControl self)
            {
                return;
            }

            // Before the delegates exist, the change is only recorded; the replay reads the
            // current HtmlContent, so only the latest value is shown.
            if(self._navigateToHtml == null)
            {
                self._loadLater = true;
                return;
            }

            // A null new value does not navigate, so clearing HtmlContent leaves the current page
            // shown.
            if(e.NewValue is string content)
            {
                self.Navigate(null, content);
            }
        }

        private static void SourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not BrowserControl self)
            {
                return;
            }

            // Same deferral as in ContentChanged; the replay uses the current Source.
            if(self._navigateToUri == null)
            {
                self._loadLater = true;
                return;
            }

            // HTML is passed as null, so a Source set to null or to a non-Uri, non-string value
            // shows nothing new.
            self.Navigate(e.NewValue, null);
        }

        /// <summary>
        /// WebViewCallback dependency changed callback.
        /// </summary>
        private static void WebViewCallbackChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((BrowserControl)d).WebViewCallbackChanged(e);
        }

        /// <summary>
        /// Keeps only one subscription, to the current callback's WebMessageSend, removing the one
        /// on the previous callback.
        /// </summary>
        private void WebViewCallbackChanged(DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is IBrowserControlCallback browserCallback)
            {
                browserCallback.WebMessageSend += BrowserControlCallbackOnWebMessageSendAsync;
            }
            if (e.OldValue is IBrowserControlCallback oldBrowserCallback)
            {
                oldBrowserCallback.WebMessageSend -= BrowserControlCallbackOnWebMessageSendAsync;
            }
        }

        /// <summary>
        /// Runs the callback's script in WebView2 and stores the JSON-encoded result on the args
        /// for the sender to read; when no WebView2 was created, ExecutionResult stays unset.
        /// </summary>
        private async Task BrowserControlCallbackOnWebMessageSendAsync(object sender, WebMessageSendEventArgs args)
        {
            if(_webView2 == null)
            {
                return;
            }

            var result = await _webView2.ExecuteScriptAsync(args.JavaScriptToExecute).ConfigureAwait(true);
            args.ExecutionResult = result;
        }

        private bool _loadLater;

        public delegate void WebView2AvailableEventHandler(object sender, WebView2AvailableEventArgs eventArgs);

        /// <summary>
        /// COM declaration of the OLE service-provider interface used by ConfigureWebBrowser;
        /// PreserveSig returns the HRESULT instead of throwing.
        /// </summary>
        [ComImport]
        [Guid("6D5140C1-7436-11CE-8034-00AA006009FA")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IOleServiceProvider
        {
            [PreserveSig]
            int QueryService(
                [In] ref Guid guidService,
                [In] ref Guid riid,
                [MarshalAs(UnmanagedType.IDispatch)] out object ppvObject);
        }
    }

    /// <summary>
    /// Carries the new value of the static WebView2Available flag.
    /// </summary>
    public class WebView2AvailableEventArgs : EventArgs
    {
        public WebView2AvailableEventArgs(bool newValue)
        {
            NewValue = newValue;
        }

        public bool NewValue { get; }
    }
}
