/*
 * Shows the client's licences in an information message box. It awaits the full licence list, then
 * writes one line per licence with its application id and, when the metadata has a seller id, that
 * id in parentheses.
 */
using System.Threading;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Pairing.Contracts;
using CYLATRO.Wawi.Pairing.Core.Contracts;

namespace CYLATRO.Wawi.Core.Pairing
{
    /// <summary>The licence administration: shows the licences the licence server holds for the client.</summary>
    public sealed class PairingAdministrationUiService : IPairingAdministrationUiService
    {
        private readonly ILicenseAdministrationService _licenseAdministrationService;
        private readonly IMessageWindowService _messageWindowService;

        public PairingAdministrationUiService(ILicenseAdministrationService licenseAdministrationService, IMessageWindowService messageWindowService)
        {
            _licenseAdministrationService = licenseAdministrationService;
            _messageWindowService = messageWindowService;
        }

        public async Task OpenDialogModalAsync(CancellationToken cancellationToken = default)
        {
            // ConfigureAwait(true) resumes on the calling context, so the message box opens on the
            // thread that started the dialog.
            var licenses = (await _licenseAdministrationService.GetAllLicensesAsync(cancellationToken).ConfigureAwait(true)).ToList();
            // An empty list gets a fixed notice instead of an empty box.
            var text = licenses.Count == 0
                ? "Der Lizenzserver meldet keine Lizenzen für diesen Mandanten."
                : string.Join(Environment.NewLine, licenses.Select(license => license.ApplicationId + (license.MetaData.TryGetValue("seller_id", out var sellerId) ? $" ({sellerId})" : string.Empty)));
            _messageWindowService.ShowMessage(text, "Lizenzverwaltung", MessageBoxButton.OK, MessageBoxIcon.Information);
        }
    }
}
