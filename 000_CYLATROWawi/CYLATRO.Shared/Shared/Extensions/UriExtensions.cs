using System.Diagnostics;

namespace CYLATRO.Shared.Extensions
{
    public static class UriExtensions
    {
        /// <summary>Opens the address in the default browser.</summary>
        public static void OpenUriWithDefaultBrowser(this Uri uri)
            => Process.Start(new ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true });

        /// <summary>Opens the text as address in the default browser; whether that worked.</summary>
        public static bool TryOpenUriWithDefaultBrowser(this string uri)
        {
            try
            {
                if (!Uri.TryCreate(uri, UriKind.Absolute, out var address))
                {
                    return false;
                }

                address.OpenUriWithDefaultBrowser();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
