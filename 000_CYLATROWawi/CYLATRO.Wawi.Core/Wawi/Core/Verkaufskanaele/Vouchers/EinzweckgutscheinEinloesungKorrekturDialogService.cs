/*
 * Asks the user whether to fix single-purpose voucher redemptions booked as payments and, only on
 * Yes, runs the correction and reports how many were changed. The correction service is created
 * here with new, not taken from the container.
 */
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.VoucherCloud.Core.Contracts.Features.EinzweckgutscheinEinloesungKorrektur;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Vouchers
{
    /// <summary>Asks the user and corrects the wrongly booked redemptions of single-purpose vouchers.</summary>
    public sealed class EinzweckgutscheinEinloesungKorrekturDialogService : IEinzweckgutscheinEinloesungKorrekturDialogService
    {
        private readonly EinzweckgutscheinEinloesungKorrekturService _service = new();
        private readonly IMessageWindowService _messageWindowService;

        public EinzweckgutscheinEinloesungKorrekturDialogService(IMessageWindowService messageWindowService)
        {
            _messageWindowService = messageWindowService;
        }

        public void KorrigiereEinzweckgutscheinEinloesungen()
        {
            // Any answer other than Yes, including closing the box, returns before anything is
            // written.
            if (_messageWindowService.ShowMessage("Einlösungen von Einzweckgutscheinen, die als Zahlung gebucht sind, jetzt korrigieren?",
                    "Einzweckgutscheine korrigieren", MessageBoxButton.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            var anzahl = _service.Korrigiere();
            // The count is what Korrigiere returns; for 3 the text reads "3 Einlösungen wurden
            // korrigiert."
            _messageWindowService.ShowMessage($"{anzahl} Einlösungen wurden korrigiert.", "Einzweckgutscheine korrigieren", MessageBoxButton.OK, MessageBoxIcon.Information);
        }
    }
}
