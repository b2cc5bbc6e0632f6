using System.Diagnostics;
using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Contracts.Windows
{
    /// <summary>
    /// Opens the address given as parameter (a <see cref="Uri"/> or its text) in the default browser.
    /// </summary>
    public class NavigateToUrlCommand : CommandBase
    {
        public override bool CanExecute(object parameter) => ToUri(parameter) != null;

        public override void Execute(object parameter)
        {
            var uri = ToUri(parameter);
            if (uri != null)
            {
                Process.Start(new ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true });
            }
        }

        private static Uri ToUri(object parameter) => parameter switch
        {
            Uri uri => uri,
            string text when Uri.TryCreate(text, UriKind.Absolute, out var uri) => uri,
            _ => null,
        };
    }
}
