using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using log4net;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;

namespace CYLATRO.Wawi.Style.Controls.Browser;

/// <summary>
/// WPF host for a WebView2 that creates the browser on first load, reuses shared environments for
/// persistent profiles, filters navigation and permissions, and relays script messages to and from
/// WebViewCallback.
/// </summary>
public class WebViewBrowserControl : UserControl, IAsyncDisposable, IDisposable
{
    // ────────────────────────────────
    // Construction / POLICY
    // ────────────────────────────────
    static WebViewBrowserControl()
    {
        // All dependency properties are registered here so they exist before the Logger line below
        // runs.
        SourceProperty = DependencyProperty.Register(
            nameof(Source),
            typeof(object),
            typeof(WebViewBrowserControl),
            new PropertyMetadata(null, OnSourceChanged));

        HtmlContentProperty = DependencyProperty.Register(
            nameof(HtmlContent),
            typeof(string),
            typeof(WebViewBrowserControl),
            new PropertyMetadata(default(string), OnHtmlChanged));

        // Changing either environment property after initialisation rebuilds the whole browser
        // through OnEnvironmentSettingChanged.
        UseTemporaryUserDataFolderProperty = DependencyProperty.Register(
            nameof(UseTemporaryUserDataFolder),
            typeof(bool),
            typeof(WebViewBrowserControl),
            new PropertyMetadata(false, OnEnvironmentSettingChanged));

        UserDataFolderPathProperty = DependencyProperty.Register(
            nameof(UserDataFolderPath),
            typeof(string),
            typeof(WebViewBrowserControl),
            new PropertyMetadata(default(string), OnEnvironmentSettingChanged));

        WebViewCallbackProperty = DependencyProperty.Register(
            nameof(WebViewCallback),
            typeof(IBrowserControlCallback),
            typeof(WebViewBrowserControl),
            new PropertyMetadata(null, OnWebViewCallbackChanged));

        Logger.Info("BrowserControl type initialised");
    }

    public WebViewBrowserControl()
    {
        VerticalAlignment = VerticalAlignment.Stretch;
        HorizontalAlignment = HorizontalAlignment.Stretch;

        // Unloaded disposes the browser; an instance that is loaded again, e.g. on a tab, builds a
        // new one. Dispose removes both handlers.
        Loaded += OnLoaded;
        Unloaded += OnUnloaded;
    }

    // ────────────────────────────────
    // Private members
    // ────────────────────────────────
    /// <summary>
    ///     Default, shared CoreWebView2Environments cache.
    ///     Reusing the same environment for multiple controls avoids creating a new
    ///     environment for every control instance.
    /// </summary>
    private static readonly ConcurrentDictionary<string, Task<CoreWebView2Environment>> EnvPool = new();

    /// <summary>
    /// Together these give HTML navigation a wait of at most 20 ms * 250 = 5000 ms for CoreWebView2
    /// to appear.
    /// </summary>
    private const int WaitLoopDelayMs = 20;
    private const int MaxWaitLoops = 250;

    /// <summary>
    ///     Schemes that are never allowed to navigate from within our WebView2 host.
    ///     Plain HTTP is blocked separately.
    /// </summary>
    private static readonly string[] DisallowedSchemes = ["file", "data", "javascript", "about"];

    private static readonly ILog Logger = LogManager.GetLogger(typeof(WebViewBrowserControl));


    /* ───────── DP: Source ───────── */
    public static readonly DependencyProperty SourceProperty;

    public object? Source
    {
        get => GetValue(SourceProperty);
        set => SetValue(SourceProperty, value);
    }

    /* ───────── DP: HtmlContent ───────── */
    public static readonly DependencyProperty HtmlContentProperty;

    public string? HtmlContent
    {
        get => (string?)GetValue(HtmlContentProperty);
        set => SetValue(HtmlContentProperty, value);
    }

    /* ───────── DP: UseTemporaryUserDataFolder ───────── */
    public static readonly DependencyProperty UseTemporaryUserDataFolderProperty;

    public bool UseTemporaryUserDataFolder
    {
        get => (bool)GetValue(UseTemporaryUserDataFolderProperty);
        set => SetValue(UseTemporaryUserDataFolderProperty, value);
    }

    /* ───────── DP: UserDataFolderPath ───────── */
    public static readonly DependencyProperty UserDataFolderPathProperty;

    public string? UserDataFolderPath
    {
        get => (string?)GetValue(UserDataFolderPathProperty);
        set => SetValue(UserDataFolderPathProperty, value);
    }

    /// <summary>
    ///     Callback interface used to process messages sent from the web content to the control
    ///     and scripts sent to the web content. The UserControl takes care that the needed events are subscribed and unsubscribed.
    /// </summary>
    public static readonly DependencyProperty WebViewCallbackProperty;

    public IBrowserControlCallback? WebViewCallback
    {
        get => (IBrowserControlCallback?)GetValue(WebViewCallbackProperty);
        set => SetValue(WebViewCallbackProperty, value);
    }


    private WebView2? _browser;
    private string? _tempUserDataFolder;
    private bool _initialized;
    private bool _isUnloaded;
    private bool _htmlNavigationPending;


    // ────────────────────────────────
    // Lifecycle
    // ────────────────────────────────
    private async void OnLoaded(object? sender, RoutedEventArgs e)
    {
        // Stops a second Loaded from building another browser; the flag is set only after
        // initialisation has finished.
        if (_initialized)
        {
            return;
        }

        _isUnloaded = false;
        Unloaded -= OnUnloaded;
        Unloaded += OnUnloaded;

        _browser = new WebView2
        {
            VerticalAlignment = VerticalAlignment.Stretch,
            HorizontalAlignment = HorizontalAlignment.Stretch
        };

        Content = _browser;
        await InitialiseWebView2Async();

        // Set before ApplyInitialNavigation, because the DP callbacks and the navigation helpers
        // only act once this is true.
        _initialized = true;
        ApplyInitialNavigation();
    }

    private async Task<CoreWebView2Environment> GetOrCreateEnvironmentAsync()
    {
        // Has side effects: it creates the folder on disk and, in temporary mode, stores its path
        // for deletion in CleanUp.
        string? folder = DetermineUserDataFolder();

        // ① Temporary environments are never pooled – their folder is deleted when the
        //    control is cleaned up.
        if (UseTemporaryUserDataFolder)
        {
            return await CoreWebView2Environment.CreateAsync(
                userDataFolder: folder,
                options: null);
        }

        // ② Persistent (or default) environment – take from pool or create new.
        string key = folder ?? "__DEFAULT__";

        // The pool stores the Task, not the result, so concurrent callers with the same folder
        // share a single CreateAsync call. A faulted task stays in the pool and is returned again
        // for that key.
        return await EnvPool.GetOrAdd(key,
            // ReSharper disable once ComplexObjectInitializationInLambda
            _ => CoreWebView2Environment.CreateAsync(userDataFolder: folder));
    }

    private async Task InitialiseWebView2Async()
    {
        Logger.Info("Initialising WebView2 environment …");

        // Decide between pooled or temporary environment (see helper above)
        CoreWebView2Environment environment =
            await GetOrCreateEnvironmentAsync().ConfigureAwait(true);

        // Attach the control to the chosen environment
        await _browser!.EnsureCoreWebView2Async(environment);

        Logger.Info("WebView2 ready");
        // Settings and handlers are applied only once CoreWebView2 exists, before any navigation
        // is started.
        SecureSettings();
        RegisterSecurityHandlers();
        _browser.WebMessageReceived += BrowserOnWebMessageReceived;
    }

    /// <summary>
    ///     Returns the user-data folder that should be used by the CoreWebView2 environment.
    /// </summary>
    private string? DetermineUserDataFolder()
    {
        if (UseTemporaryUserDataFolder)
        {
            // A random name gives each control its own profile, so temporary instances never share
            // cookies or cache.
            _tempUserDataFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(_tempUserDataFolder);
            return _tempUserDataFolder;
        }

        // A relative name is placed under the per-user application data folder; whitespace counts
        // as unset.
        if (!string.IsNullOrWhiteSpace(UserDataFolderPath))
        {
            string userDataFolder = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "CYLATRO-Software",
                "WebView2",
                UserDataFolderPath);
            Directory.CreateDirectory(userDataFolder);
            return userDataFolder;
        }

        // NULL means: CoreWebView2Environment will use its default user-data folder.
        return null;
    }

    [SuppressMessage("ReSharper", "SpellCheckingInspection")]
    private void SecureSettings()
    {
        CoreWebView2Settings settings = _browser!.CoreWebView2.Settings;

        settings.IsPasswordAutosaveEnabled = false; // never store passwords
        settings.IsGeneralAutofillEnabled = false; // no automatic form fill
        settings.AreDevToolsEnabled = false; // DevTools inside embedded WebView2
        settings.AreDefaultContextMenusEnabled = false; // Disable right click Menus
        settings.AreBrowserAcceleratorKeysEnabled = false;
    }

    private void RegisterSecurityHandlers()
    {
        // 1. before any network activity, check if scheme/host are allowed
        _browser!.CoreWebView2.NavigationStarting += OnNavigationStarting;

        // 2. automatically DENY sensitive permission requests.
        _browser.CoreWebView2.PermissionRequested += OnPermissionRequested;
    }

    private void OnNavigationStarting(object? sender, CoreWebView2NavigationStartingEventArgs e)
    {
        try
        {
            // The navigation started by NavigateToHtml is reported with a data or about address.
            if (_htmlNavigationPending &&
                (e.Uri.StartsWith("data:", StringComparison.OrdinalIgnoreCase) ||
                 e.Uri.StartsWith("about:", StringComparison.OrdinalIgnoreCase)))
            {
                _htmlNavigationPending = false;
                return;
            }

            // An address that Uri cannot parse throws, and the catch below then cancels the
            // navigation.
            Uri uri = new(e.Uri);

            if (Array.Exists(DisallowedSchemes,
                    s => s.Equals(uri.Scheme, StringComparison.OrdinalIgnoreCase)))
            {
                Logger.Warn($"Blocked navigation – disallowed scheme: {uri}");
                e.Cancel = true;
                return;
            }

            // Any other scheme, such as https, is allowed through.
            if (uri.Scheme.Equals("http", StringComparison.OrdinalIgnoreCase))
            {
                Logger.Warn($"Blocked navigation – plain HTTP not allowed: {uri}");
                e.Cancel = true;
            }
        }
        catch (Exception ex)
        {
            // Fails closed: any error inside the filter blocks the navigation.
            Logger.Error("Error in NavigationStarting security filter", ex);
            e.Cancel = true;
        }
    }

    private void OnPermissionRequested(object? sender, CoreWebView2PermissionRequestedEventArgs e)
    {
        // DENY hardware-related and other sensitive permissions, leave the rest to the default handling
        switch (e.PermissionKind)
        {
            // Only these kinds are denied; leaving State untouched keeps WebView2's default
            // behaviour for every other kind.
            case CoreWebView2PermissionKind.Microphone:
            case CoreWebView2PermissionKind.Camera:
            case CoreWebView2PermissionKind.Geolocation:
            case CoreWebView2PermissionKind.Notifications:
            case CoreWebView2PermissionKind.ClipboardRead:
                Logger.Info($"Permission automatically denied: {e.PermissionKind}");
                e.State = CoreWebView2PermissionState.Deny;
                break;
            default:
                Logger.Info($"Permission automatically Allowed: {e.PermissionKind}");
                break;
        }
    }

    // ────────────────────────────────
    // DP-Callbacks
    // ────────────────────────────────
    private static void OnSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // Before initialisation the value is only stored; ApplyInitialNavigation picks it up after
        // load.
        if (d is WebViewBrowserControl uc && uc._initialized)
        {
            uc.NavigateToSource(e.NewValue);
        }
    }

    private static void OnHtmlChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is WebViewBrowserControl uc && uc._initialized)
        {
            uc.NavigateToHtml((string?)e.NewValue);
        }
    }

    private void ApplyInitialNavigation()
    {
        // Source takes precedence: when both are set, HtmlContent is ignored.
        if (Source != null)
        {
            NavigateToSource(Source);
            return;
        }

        if (!string.IsNullOrWhiteSpace(HtmlContent))
        {
            NavigateToHtml(HtmlContent);
        }
    }

    private void NavigateToSource(object? src)
    {
        try
        {
            if (_isUnloaded)
            {
                return;
            }

            switch (src)
            {
                case Uri uri:
                    _browser!.Source = uri;
                    break;
                // Strings must be absolute URIs, since the Uri constructor throws on relative
                // text; the throw and the NotSupportedException below are both only logged.
                case string str when !string.IsNullOrWhiteSpace(str):
                    _browser!.Source = new Uri(str);
                    break;
                default:
                    throw new NotSupportedException(
                        $"Unsupported source type: {src?.GetType().Name ?? "null"}");
            }
        }
        catch (Exception ex)
        {
            Logger.Error("Navigation failed", ex);
        }
    }

    /// <summary>
    /// async void because it is invoked from DP callbacks that cannot await.
    /// </summary>
    private async void NavigateToHtml(string? html)
    {
        if (_isUnloaded)
        {
            return;
        }

        if (string.IsNullOrWhiteSpace(html))
        {
            return;
        }

        // wait budget: 20 ms * 250 = up to 5 s
        int loops = 0;
        // The post-increment check allows at most 250 delays; if CoreWebView2 is still null after
        // that, the HTML is dropped silently.
        while (_browser!.CoreWebView2 == null && loops++ < MaxWaitLoops)
        {
            await Task.Delay(WaitLoopDelayMs).ConfigureAwait(true);
        }

        if (_browser.CoreWebView2 != null)
        {
            _htmlNavigationPending = true;
            _browser.NavigateToString(html);
        }
    }

    private void BrowserOnWebMessageReceived(object? sender, CoreWebView2WebMessageReceivedEventArgs e)
    {
        IBrowserControlCallback? callback = WebViewCallback;
        if (callback == null)
        {
            return;
        }

        // Read the JSON on the UI thread; the callback then runs on the thread pool, and its
        // result and exceptions are not observed.
        string json = e.WebMessageAsJson;
        _ = Task.Run(() => callback.WebMessageReceivedAsync(json));
    }

    private static void OnWebViewCallbackChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not WebViewBrowserControl browser)
        {
            return;
        }

        // Moves the subscription from the old callback to the new one, so a replaced callback no
        // longer drives script execution.
        if (e.OldValue is IBrowserControlCallback oldCb)
        {
            oldCb.WebMessageSend -= browser.OnWebMessageSent;
        }

        if (e.NewValue is IBrowserControlCallback newCb)
        {
            newCb.WebMessageSend += browser.OnWebMessageSent;
        }
    }

    private async Task OnWebMessageSent(object? sender, WebMessageSendEventArgs args)
    {
        if (_browser?.CoreWebView2 == null)
        {
            return;
        }

        // Runs on whichever thread raised WebMessageSent; the result is handed back by writing it
        // onto the shared args object.
        args.ExecutionResult = await _browser.ExecuteScriptAsync(args.JavaScriptToExecute);
    }

    private static async void OnEnvironmentSettingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // Changes made before the first load need no rebuild, because the first initialisation
        // reads the current values.
        if (d is not WebViewBrowserControl ctl || !ctl._initialized)
        {
            return;
        }

        Logger.Info("Environment property changed – reinitialising WebView2 …");

        // fully re-initialise (Loading / HTML etc. will be applied again)
        await ctl.ReinitialiseAsync().ConfigureAwait(true);
    }

    private async Task ReinitialiseAsync()
    {
        // Cleared first so Source and HtmlContent changes are ignored while the browser is being
        // replaced.
        _initialized = false;

        // Dispose the current browser instance only.
        // Do not use our own DisposeAsync – that would also run CleanUp.
        try
        {
            // ReSharper disable once SuspiciousTypeConversion.Global
            if (_browser is IAsyncDisposable asyncD)
            {
                // Fully asynchronous release, if available
                await asyncD.DisposeAsync();
            }
            else
            {
                // Fallback: synchronous Dispose
                _browser?.Dispose();
            }
        }
        catch
        {
            /* ignored */
        }


        // create a new WebView instance (necessary once the Edge process has been released)
        _browser = new WebView2
        {
            VerticalAlignment = VerticalAlignment.Stretch,
            HorizontalAlignment = HorizontalAlignment.Stretch
        };

        // The new browser must be the visual content before EnsureCoreWebView2Async is called on
        // it.
        Content = _browser;

        await InitialiseWebView2Async().ConfigureAwait(true);

        _initialized = true;
        ApplyInitialNavigation();
    }

    private void OnUnloaded(object? sender, RoutedEventArgs e)
    {
        _isUnloaded = true;
        Dispose();

        // Dispose removed the Loaded handler; it is added again so a next load rebuilds the browser.
        _initialized = false;
        Loaded -= OnLoaded;
        Loaded += OnLoaded;
    }

    private void CleanUp()
    {
        // Assumes CoreWebView2 exists; if it does not, the exception is swallowed by the callers'
        // catch blocks, and the temporary folder is then not deleted.
        _browser!.CoreWebView2.NavigationStarting -= OnNavigationStarting;
        _browser.CoreWebView2.PermissionRequested -= OnPermissionRequested;
        _browser.WebMessageReceived -= BrowserOnWebMessageReceived;
        Loaded -= OnLoaded;
        Unloaded -= OnUnloaded;

        // Only the folder this instance created itself is deleted; persistent profiles are left on
        // disk.
        if (!UseTemporaryUserDataFolder || string.IsNullOrEmpty(_tempUserDataFolder))
        {
            return;
        }

        try
        {
            // Failures, for example files still held open by the browser process, are ignored.
            Directory.Delete(_tempUserDataFolder, recursive: true);
        }
        catch
        {
            /* ignored */
        }
    }

    public async ValueTask DisposeAsync()
    {
        try
        {
            CleanUp();
            // ReSharper disable once SuspiciousTypeConversion.Global
            if (_browser is IAsyncDisposable asyncD)
            {
                await asyncD.DisposeAsync();
            }
            else
            {
                _browser?.Dispose();
            }
        }
        catch
        {
            /* ignored */
        }
    }

    public void Dispose()
    {
        try
        {
            CleanUp();

            _browser?.Dispose();
        }
        catch
        {
            /* ignore – nothing useful we could do if disposal fails */
        }
    }
}
