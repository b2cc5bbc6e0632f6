/*
 * Checks a ShopParameterDto against the limits in ParameterDefaults and shows an error message box
 * for the first rule broken. The checks run in a fixed order (files, quick-sync articles, images,
 * orders, archive size, image archive size), and the first failure returns false right away. The
 * user therefore sees at most one message per call, even when several values are out of range.
 */
using CYLATRO.Data.Contracts.TransferObjects.Vertriebswege;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Parameter;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Shared
{
    public sealed class ParameterValidationService
    {
        private readonly IMessageWindowService _messageWindowService;

        public ParameterValidationService(IMessageWindowService messageWindowService)
        {
            _messageWindowService = messageWindowService;
        }

        public bool ValidateParameterDto(ShopParameterDto dto)
        {
            // Example: with AnzahlDateien 40 and AnzahlBilder 10, only the files message appears,
            // because the method returns before reaching the image check.
            if (dto.AnzahlDateien < ParameterDefaults.MinAnzahlDateien)
            {
                ShowErrorMessage(VerkaufswegeResources.ParameterValidationService_AnzahlDateienMin50);
                return false;
            }

            if (dto.AnzahlArtikelQuickSync < ParameterDefaults.MinAnzahlArtikelQuickSync)
            {
                ShowErrorMessage(VerkaufswegeResources.ParameterValidationService_QuickSyncMin100);
                return false;
            }

            if (dto.AnzahlBilder < ParameterDefaults.MinAnzahlBilder)
            {
                ShowErrorMessage(VerkaufswegeResources.ParameterValidationService_AnzahlBilderMin15);
                return false;
            }

            // The only check with an upper bound: 0 and 51 both fail with the same message, while
            // 1 and 50 pass.
            if (dto.AnzahlBestellungen > ParameterDefaults.MaxAnzahlBestellungen || dto.AnzahlBestellungen < ParameterDefaults.MinAnzahlBestellungen)
            {
                ShowErrorMessage(VerkaufswegeResources.ParameterValidationService_AnzahlBestellungenSendenMin1Max50);
                return false;
            }

            if (dto.ArchivGroesse < ParameterDefaults.MinArchivGroesse)
            {
                ShowErrorMessage(VerkaufswegeResources.ParameterValidationService_ArchivMin512KB);
                return false;
            }

            if (dto.BildArchivGroesse < ParameterDefaults.MinBildArchivGroesse)
            {
                ShowErrorMessage(VerkaufswegeResources.ParameterValidationService_BildArchivMin128KB);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Every failure goes through this method, so all messages share one title, a single OK
        /// button and the error icon.
        /// </summary>
        private void ShowErrorMessage(string message)
        {
            _messageWindowService.ShowMessage(message, VerkaufswegeResources.ParameterValidationService_ShowErrorMessage_Title, MessageBoxButton.OK, MessageBoxIcon.Error);
        }
    }
}
