using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading.Tasks;
using log4net;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace CYLATRO.Wawi.Style.Controls.Browser
{
    /// <summary>
    /// Provides helper functionality for creating a WebView2 environment from natural work folders.
    /// </summary>
    public static class WebView2EnvironmentHelper
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(WebView2EnvironmentHelper));
        /// <summary>
        /// One task per folder key, shared by all callers, so the environment is created at most
        /// once per folder; a task that failed or returned null stays cached.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Task<CoreWebView2Environment>> EnvironmentPool = new();
        /// <summary>
        /// Creates or gets a cached instance of a **WebView2** environment.
        /// </summary>
        /// <returns>
        /// A task that represents the asynchronous operation.
        /// The task result contains the <see cref="CoreWebView2Environment"/> instance.
        /// </returns>
        public static async Task<CoreWebView2Environment> GetOrCreateEnvironmentAsync()
        {
            return await GetOrCreateEnvironmentAsync(null);
        }

        /// <summary>
        /// Creates or gets a cached instance of a **WebView2** environment.
        /// </summary>
        /// <param name="userDataFolder">
        /// The folder where the WebView2 environment stores user data.
        /// If <c>null</c>, the default work folder is used.
        /// </param>
        /// <returns>
        /// A task that represents the asynchronous operation.
        /// The task result contains the <see cref="CoreWebView2Environment"/> instance.
        /// </returns>
        public static async Task<CoreWebView2Environment> GetOrCreateEnvironmentAsync(string userDataFolder)
        {
            var folder = userDataFolder ?? GetDefaultUserDataFolder();
            // The default folder is never null, so this key is only a guard.
            var key = folder ?? "__DEFAULT__";

            return await EnvironmentPool.GetOrAdd(key, _ => CreateEnvironmentAsyncSafe(folder));
        }

        /// <summary>
        /// Never throws: tries the chosen folder, then the temporary folder, and otherwise returns
        /// null.
        /// </summary>
        private static async Task<CoreWebView2Environment> CreateEnvironmentAsyncSafe(string userDataFolder)
        {
            try
            {
                return await CreateEnvironmentAsync(userDataFolder);
            }
            catch (Exception ex)
            {
                Logger.Error($"Failed to create WebView2 environment in '{userDataFolder}'. Falling back to the temporary user data folder.", ex);
            }

            var fallbackFolder = GetFallbackUserDataFolder();

            // Retrying the same folder would fail the same way, so null is returned.
            if (IsSameFolder(fallbackFolder, userDataFolder))
            {
                return null;
            }

            try
            {
                return await CreateEnvironmentAsync(fallbackFolder);
            }
            catch (Exception ex)
            {
                Logger.Error($"Failed to create WebView2 environment in the fallback folder '{fallbackFolder}'.", ex);

                return null;
            }
        }

        private static bool IsSameFolder(string first, string second)
        {
            if (string.IsNullOrEmpty(first) || string.IsNullOrEmpty(second))
            {
                return false;
            }

            // Compares normalized full paths without a trailing separator and ignoring case, so a
            // path with and one without a trailing separator count as equal.
            return string.Equals(
                Path.GetFullPath(first).TrimEnd(Path.DirectorySeparatorChar),
                Path.GetFullPath(second).TrimEnd(Path.DirectorySeparatorChar),
                StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the default work folder for WebView2 user data.
        /// </summary>
        /// <returns>
        /// The full path of the default work folder.
        /// </returns>
        public static string GetDefaultUserDataFolder()
        {
            return Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "CYLATRO-Software",
                "WebView2");
        }

        /// <summary>
        /// Returns the fallback work folder for WebView2 user data when the configured folder cannot be created or used.
        /// </summary>
        public static string GetFallbackUserDataFolder()
        {
            return Path.Combine(Path.GetTempPath(), "CYLATRO-Software", "WebView2");
        }

        private static async Task<CoreWebView2Environment> CreateEnvironmentAsync(string userDataFolder)
        {
            // The folder is created first so a missing folder does not fail environment creation.
            if (!string.IsNullOrEmpty(userDataFolder) && !Directory.Exists(userDataFolder))
            {
                Directory.CreateDirectory(userDataFolder);
            }

            Logger.InfoFormat("Creating WebView2 environment with user data folder: {0}", userDataFolder ?? "(default)");

            var environment = await CoreWebView2Environment
                .CreateAsync(null, userDataFolder)
                .ConfigureAwait(false);

            Logger.InfoFormat("WebView2 environment created successfully");

            return environment;
        }

        /// <summary>
        /// Configures the WebView2 control to use a natural work folder.
        /// </summary>
        public static void ConfigureUserDataFolder(Microsoft.Web.WebView2.WinForms.WebView2 webView)
        {
            if (webView == null)
            {
                throw new ArgumentNullException(nameof(webView));
            }

            // Both overloads always point to the default folder even when the environment came
            // from the temporary fallback.
            webView.CreationProperties = new CoreWebView2CreationProperties
            {
                UserDataFolder = GetDefaultUserDataFolder()
            };
        }

        /// <summary>
        /// Configures a WebView2 control to use a shared WPF work folder.
        /// </summary>
        /// <param name="webView">
        /// The WPF WebView2 control instance.
        /// </param>
        public static void ConfigureUserDataFolder(Microsoft.Web.WebView2.Wpf.WebView2 webView)
        {
            if (webView == null)
            {
                throw new ArgumentNullException(nameof(webView));
            }

            webView.CreationProperties = new Microsoft.Web.WebView2.Wpf.CoreWebView2CreationProperties
            {
                UserDataFolder = GetDefaultUserDataFolder()
            };
        }
    }
}
