/*
 * Checks a ShopParameterDto against the limits in ParameterDefaults. Fields are checked in a fixed
 * order, and the check stops at the first one that fails. For that field it shows a single error
 * box with an OK button and returns false. It returns true only when all six fields pass.
 */
using CYLATRO.Data.Contracts.TransferObjects.Vertriebswege;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Parameter;

public sealed class ParameterValidationService
{
    private readonly IMessageWindowService _messageWindowService;

    public ParameterValidationService(IMessageWindowService messageWindowService)
    {
        _messageWindowService = messageWindowService;
    }

    public bool ValidateParameterDto(ShopParameterDto dto)
    {
        // Each count and size except AnzahlBestellungen only needs to be at least 1, so a value of
        // 0 fails.
        if (dto.AnzahlDateien < ParameterDefaults.MinAnzahlDateien)
        {
            ShowErrorMessage(VerkaufswegeResources.ParameterValidationService_AnzahlDateien);

            return false;
        }

        if (dto.AnzahlArtikelQuickSync < ParameterDefaults.MinAnzahlArtikelQuickSync)
        {
            ShowErrorMessage(VerkaufswegeResources.ParameterValidationService_QuickSyncMin);

            return false;
        }

        if (dto.AnzahlBilder < ParameterDefaults.MinAnzahlBilder)
        {
            ShowErrorMessage(VerkaufswegeResources.ParameterValidationService_AnzahlBilder);

            return false;
        }

        // AnzahlBestellungen must lie between 1 and 50 inclusive. For example, 50 passes, while 51
        // and 0 both fail.
        if (dto.AnzahlBestellungen > ParameterDefaults.MaxAnzahlBestellungen ||
            dto.AnzahlBestellungen < ParameterDefaults.MinAnzahlBestellungen)
        {
            ShowErrorMessage(VerkaufswegeResources.ParameterValidationService_AnzahlBestellungenSendenMin1Max50);

            return false;
        }

        if (dto.ArchivGroesse < ParameterDefaults.MinArchivGroesse)
        {
            ShowErrorMessage(VerkaufswegeResources.ParameterValidationService_Archiv);

            return false;
        }

        if (dto.BildArchivGroesse < ParameterDefaults.MinBildArchivGroesse)
        {
            ShowErrorMessage(VerkaufswegeResources.ParameterValidationService_BildArchiv);

            return false;
        }

        return true;
    }

    private void ShowErrorMessage(string message)
    {
        // Every validation error shares the same title, an OK button and an error icon.
        _messageWindowService.ShowMessage(message,
            VerkaufswegeResources.ParameterValidationService_ShowErrorMessage_Title,
            MessageBoxButton.Ok, MessageBoxIcon.Error);
    }
}
