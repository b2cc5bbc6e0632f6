/*
 * Wraps the register-adding content controller in a dialog that has a visible cancel command and a
 * hidden command carrying DialogResult.SaveChanges. When the content controller raises
 * RequestClose, the dialog is confirmed with that hidden command, so a close started from inside
 * the content ends with SaveChanges. The header text and documentation link come from localized
 * resources. IsRegistered, Identifier and AuthToken are read straight from the content controller.
 */
#region using

using CYLATRO.Wawi.Contracts;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using System;
using System.ComponentModel.DataAnnotations;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

#endregion using

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroPos.AddNewRegister
{
    internal class CylatroPosAddNewRegisterDialogController : DialogController<CylatroPosAddNewRegisterController>, ILocalizable
    {
        private readonly DialogCommandViewModel _closeCommand;

        public CylatroPosAddNewRegisterDialogController(CylatroPosAddNewRegisterController dialogContentController) : base(dialogContentController)
        {
            // The empty caption, missing command and collapsed visibility keep this entry out of
            // sight, so it is reached only through OnRequestClose.
            _closeCommand = new DialogCommandViewModel(
                string.Empty, null, DialogResult.SaveChanges,
                false, false, true
            ) { CommandVisibility = System.Windows.Visibility.Collapsed };
            this.DialogCommands.Add(_closeCommand);
            this.DialogCommands.Add(new DialogCommandViewModel(
                VerwaltungResources.Verkaufskanal_CylatroPos_AddNewRegister_Cancel,
                dialogContentController.CancelCommand,
                DialogResult.Cancel,
                false, true, true
            ));
            this.InitializeLocalizations();
            // Subscribed last, so _closeCommand is already set when any RequestClose is handled.
            dialogContentController.RequestClose += OnRequestClose;
        }
        public bool IsRegistered => this.DialogContentController.IsRegistered;
        public string Identifier => this.DialogContentController.Identifier;
        public string AuthToken => this.DialogContentController.AuthToken;

        public void InitializeLocalizations()
        {
            this.HeaderInformation.Title = VerwaltungResources.Verkaufskanal_CylatroPos_AddNewRegister_DialogHeader_Title;
            this.HeaderInformation.SubTitle = VerwaltungResources.Verkaufskanal_CylatroPos_AddNewRegister_DialogHeader_SubTitle;
            // new Uri throws if the resource string is not an absolute URI, which makes the
            // constructor fail.
            this.HeaderInformation.DocumentationLink = new Uri(VerwaltungResources.Verkaufskanal_CylatroPos_AddNewRegister_DialogHeader_DocumentationLink);
        }

        private void OnRequestClose(object sender, EventArgs e)
        {
            this.ConfirmDialogWith(_closeCommand);
        }
    }
}
