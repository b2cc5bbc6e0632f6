/*
 * Shows validation results to the user as one message box per message, each raised through
 * ExecuteAction.OnUIThread. Informations are shown first, then errors, then warnings. A message's
 * own non-blank title replaces the default caption. Messages with an auto-hide key are shown in
 * the HideAfter5Clicks mode, with a MessageBoxAutoHideKey built from that key.
 */
using CYLATRO.Shared.Extensions;
using CYLATRO.Shared.Threading;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Validation;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using MessageBoxIcon = CYLATRO.Wawi.Contracts.Windows.MessageBox.MessageBoxIcon;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung;

internal sealed class VerwaltungMessageWindowService : VerwaltungMessageWindowServiceBase
{
    public VerwaltungMessageWindowService(IMessageWindowService messageWindowService) : base(messageWindowService)
    {
    }

    public void ShowValidationResultMessages(IEnumerable<IValidationResult> validationResults)
    {
        // Materialized once, so the emptiness check and the three SelectMany passes don't
        // enumerate the source again.
        IValidationResult[] validationResultArray = validationResults.ToArray();

        if (!validationResultArray.Any())
        {
            return;
        }

        // Informations are passed lazily and shown before errors and warnings are even collected.
        ShowMessages(validationResultArray.SelectMany(validationResult => validationResult.Informations), VerwaltungResources.Validierung_Information, MessageBoxIcon.Information);

        IValidationMessage[] validationErrors = validationResultArray.SelectMany(validationResult => validationResult.Errors).ToArray();

        IValidationMessage[] validationWarnings = validationResultArray.SelectMany(validationResult => validationResult.Warnings).ToArray();

        ShowMessages(validationErrors, VerwaltungResources.Validierung_FehlerBeiValidation, MessageBoxIcon.Error);

        // Warnings reuse the error title resource; only the icon differs.
        ShowMessages(validationWarnings, VerwaltungResources.Validierung_FehlerBeiValidation, MessageBoxIcon.Warning);
    }

    private void ShowMessages(IEnumerable<IValidationMessage> messageEnumerable, string title, MessageBoxIcon icon)
    {
        foreach (IValidationMessage message in messageEnumerable)
        {
            string caption = string.IsNullOrWhiteSpace(message.Title)
                ? title
                : message.Title;

            // A null or blank key takes the plain path; any other value is wrapped as a
            // MessageBoxAutoHideKey below.
            if (string.IsNullOrWhiteSpace(message.AutoHideKey))
            {
                ExecuteAction.OnUIThread(() => MessageWindowService.ShowMessage(message.Message, caption, MessageBoxButton.OK, icon, true));
                continue;
            }

            ExecuteAction.OnUIThread(() => MessageWindowService.ShowMessage(
                message.Message,
                caption,
                MessageBoxButton.OK,
                icon,
                DialogResult.OK,
                MessageBoxAutoHideMode.HideAfter5Clicks,
                new MessageBoxAutoHideKey(message.AutoHideKey),
                false));
        }
    }
}
