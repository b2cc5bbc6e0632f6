using System.Diagnostics;

namespace CYLATRO.Shared.Extensions
{
    /// <summary>
    /// Opens addresses in the user's default browser.
    /// </summary>
    public static class UriExtensions
    {
        /// <summary>Opens the address; false when it is no absolute address or no browser could be started.</summary>
        public static bool TryOpenUriWithDefaultBrowser(this string uri)
        {
            return Uri.TryCreate(uri, UriKind.Absolute, out Uri result) && result.TryOpenUriWithDefaultBrowser();
        }

        public static bool TryOpenUriWithDefaultBrowser(this Uri uri)
        {
            try
            {
                uri.OpenUriWithDefaultBrowser();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void OpenUriWithDefaultBrowser(this Uri uri)
        {
            Process.Start(new ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true });
        }
    }
}
