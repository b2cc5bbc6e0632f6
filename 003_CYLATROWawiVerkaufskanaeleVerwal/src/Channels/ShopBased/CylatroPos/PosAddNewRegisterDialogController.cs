/*
 * Wraps the register-pairing content controller in a dialog. The dialog has a visible cancel
 * button bound to the content's CancelCommand and a hidden close command. When the content raises
 * RequestClose, the dialog confirms itself with that hidden command. The pairing results are
 * forwarded from the content controller, so callers read them after the dialog has closed.
 */
using System.Runtime.CompilerServices;
using CYLATRO.Wawi.Contracts;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Sync.Core.ApplicationServices;
using CYLATRO.Wawi.Sync.Core.Domain;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos
{
    internal class PosAddNewRegisterDialogController : DialogController<PosAddNewRegisterController>, ILocalizable
    {
        private readonly DialogCommandViewModel _closeCommand;

        public PosAddNewRegisterDialogController(PosAddNewRegisterController dialogContentController)
            : base(dialogContentController)
        {
            // This command is hidden and has no label or action; it exists only as the result for
            // ConfirmDialogWith. The cast picks the constructor that takes an ICommand when
            // passing null.
            _closeCommand = new(string.Empty, (System.Windows.Input.ICommand)null) { CommandVisibility = System.Windows.Visibility.Collapsed };
            DialogCommands.Add(_closeCommand);
            DialogCommands.Add(new DialogCommandViewModel(Properties.VerwaltungResources.Verkaufskanal_CylatroPos_AddNewRegister_Cancel, dialogContentController.CancelCommand));
            InitializeLocalizations();
            // Every outcome the content reports (cancelled, faulted or completed) ends up here, so
            // the dialog closes the same way each time.
            DialogContentController.RequestClose += (_, _) => ConfirmDialogWith(_closeCommand);
        }

        /// <summary>
        /// Must be called before the dialog is shown, since the content controller starts pairing
        /// when it is initialized.
        /// </summary>
        public void SetBaseData(PairingService pairingService, AuthenticationData authenticationData)
        {
            DialogContentController.SetBaseData(pairingService, authenticationData);
        }

        public bool IsRegistered => DialogContentController.IsRegistered;
        public string? Identifier => DialogContentController.Identifier;
        public string? AuthToken => DialogContentController.AuthToken;

        public void InitializeLocalizations()
        {
            HeaderInformation.Title = Properties.VerwaltungResources.Verkaufskanal_CylatroPos_AddNewRegister_DialogHeader_Title;
            HeaderInformation.SubTitle = Properties.VerwaltungResources.Verkaufskanal_CylatroPos_AddNewRegister_DialogHeader_SubTitle;
            HeaderInformation.DocumentationLink = new(Properties.VerwaltungResources.Verkaufskanal_CylatroPos_AddNewRegister_DialogHeader_DocumentationLink);
        }

        private void HandleRequestCloseNotification(object? sender, System.EventArgs e)
        {
            ConfirmDialogWith(_closeCommand);
        }
    }
}
