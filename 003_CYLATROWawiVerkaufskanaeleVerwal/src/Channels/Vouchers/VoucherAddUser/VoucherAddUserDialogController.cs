/*
 * Wraps the add-user content in an OK and cancel dialog. Callers pass the Benutzer list through
 * SetBenutzerList before showing it. After confirmation they call GetBenutzer, which combines the
 * selected entry with the typed password.
 */
using System.Collections.Generic;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Vouchers;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.VoucherAddUser;

internal class VoucherAddUserDialogController : DialogController<VoucherAddUserController>
{
    #region Constructors

    public VoucherAddUserDialogController(VoucherAddUserController dialogContentController) : base(
        dialogContentController)
    {
        HeaderInformation.Title = VerwaltungResources.Verkaufskanal_Vouchers_AddUser_DialogHeader_Title;
        HeaderInformation.SubTitle = VerwaltungResources.Verkaufskanal_Vouchers_AddUser_DialogHeader_SubTitle;

        ConfirmCommand = DialogCommandViewModel.OkCommand();
        DialogCommands.Add(ConfirmCommand);
        DialogCommands.Add(DialogCommandViewModel.CancelCommand());
    }

    #endregion

    #region Properties

    public IDialogCommandViewModel ConfirmCommand { get; }

    /// <summary>
    /// Built anew on each read; the 370 by 200 starting size equals the minimum, so the window can
    /// grow but cannot shrink below it.
    /// </summary>
    public WindowSettings DefaultWindowSettings => new WindowSettings()
        .WithTitle(VerwaltungResources.Verkaufskanal_Vouchers_AddUser_Dialog_Title)
        .WithSize(new(370, 200))
        .WithMinSize(new(370, 200));

    #endregion

    #region Methods

    public void SetBenutzerList(IList<IBenutzer> benutzerList)
    {
        DialogContentController.SetBenutzerList(benutzerList);
    }

    public IBenutzer? GetBenutzer()
    {
        var selectedBenutzer = DialogContentController.GetSelectedBenutzer();
        // No selection, or a selection without a Benutzer, yields null and leaves the password
        // unused.
        if (selectedBenutzer?.Benutzer == null)
        {
            return null;
        }
        var passwort = DialogContentController.GetPasswort();

        // Writes the password, which may be null, onto the selected Benutzer object itself before
        // returning it.
        selectedBenutzer.Benutzer.Passwort = passwort;
        return selectedBenutzer.Benutzer;
    }

    #endregion
}
