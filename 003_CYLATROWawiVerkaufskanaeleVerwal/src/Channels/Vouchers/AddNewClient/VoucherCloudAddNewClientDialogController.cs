/*
 * Wraps the add-client content controller in a dialog with a title, a subtitle, a confirm command
 * and a cancel command. Callers read DefaultWindowSettings to size the window and, after
 * confirmation, call GetPin to read the PIN held by the content view model.
 */
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.AddNewClient;

internal class VoucherCloudAddNewClientDialogController : DialogController<VoucherCloudAddNewClientController>
{
    #region Constructors

    public VoucherCloudAddNewClientDialogController(VoucherCloudAddNewClientController dialogContentController)
        : base(dialogContentController)
    {
        HeaderInformation.Title =
            VerwaltungResources.Verkaufskanal_Vouchers_AddNewClient_DialogHeader_Title;
        HeaderInformation.SubTitle =
            VerwaltungResources.Verkaufskanal_Vouchers_AddNewClient_DialogHeader_SubTitle;
        ConfirmCommand =
            new DialogCommandViewModel(VerwaltungResources.Verkaufskanal_Vouchers_AddNewClient_Button_Verbinden,
                null,
                false, true);
        DialogCommands.Add(ConfirmCommand);
        DialogCommands.Add(DialogCommandViewModel.CancelCommand());
    }

    #endregion

    #region Properties

    public IDialogCommandViewModel ConfirmCommand { get; }

    /// <summary>
    /// A new WindowSettings instance is built on every read, with a fixed 610 by 560 size.
    /// </summary>
    public WindowSettings DefaultWindowSettings => new WindowSettings()
        .WithTitle(VerwaltungResources.Verkaufskanal_Vouchers_AddNewClient_Title)
        .WithFixedSize(new(610, 560));

    #endregion

    #region Methods

    /// <summary>
    /// Returns null when nothing has been entered, since Pin starts out null.
    /// </summary>
    public string GetPin()
    {
        return DialogContentController.ViewModel.Pin;
    }
    
    #endregion
}
