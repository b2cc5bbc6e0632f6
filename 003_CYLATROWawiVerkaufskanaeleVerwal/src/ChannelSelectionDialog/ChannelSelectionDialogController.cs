/*
 * Wraps ChannelSelectionController in a dialog with a header and two buttons. Each RefreshAsync
 * call rebuilds the buttons. One opens the pairing administration dialog modally. The other passes
 * the selected channel's controller, channel and display name to the caller's callback, and is
 * enabled only while CanClose reports a real selection. The channel list is then loaded with a
 * cancellation token taken from this controller. OnClosing clears the buttons, and the header text
 * and documentation link come from resources at construction.
 */
using CYLATRO.Data.Contracts.Properties;
using CYLATRO.Mvvm.Command;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Contracts;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Pairing.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.ChannelSelectionDialog
{
    using Resources = CYLATRO.Data.Contracts.Properties.Resources;

    internal sealed class ChannelSelectionDialogController : DialogController<ChannelSelectionController>, ILocalizable
    {
        private readonly IPairingAdministrationUiService _pairingAdministrationUiService;

        public ChannelSelectionDialogController(ChannelSelectionController dialogContentController, IPairingAdministrationUiService pairingAdministrationUiService) : base(dialogContentController)
        {
            _pairingAdministrationUiService = pairingAdministrationUiService;
            InitializeLocalizations();
        }

        /// <summary>
        /// Being async void, this returns to the caller at its first real await, and the caller
        /// cannot await the load.
        /// </summary>
        internal async void RefreshAsync(Action<(IVerwaltungAccountControllerBase? AccountController, string Channel, string DisplayName)> whenChannelSelected, IEnumerable<IVerwaltungAccountControllerBase> availableAccountController)
        {
            CodeGuard.ArgumentNotNull(whenChannelSelected, nameof(whenChannelSelected));

            System.Threading.CancellationToken cancellationToken = this.GetCancellationToken();

            // Clearing first keeps repeated refreshes from stacking duplicate buttons.
            DialogCommands.Clear();

            DialogCommands.Add(new DialogCommandViewModel(Resources.ChannelSelectionDialogController_Refresh_Button_ZurLizenzverwaltung, null, new AsyncCommand(async token =>
            {
                await _pairingAdministrationUiService.OpenDialogModalAsync(token).ConfigureAwait(true);
            }, false), true, false, false));
            DialogCommands.Add(new DialogCommandViewModel(Resources.ChannelSelectionDialogController_Refresh_Button_Hinzufügen, null, new DelegateCommand(() =>
            {
                ChannelViewData selectedChannel = DialogContentController.ViewModel.SelectedChannel!;
                // The callback is skipped for the placeholder or once the token captured at
                // refresh time is canceled.
                if (!selectedChannel.IsEmpty && !cancellationToken.IsCancellationRequested)
                {
                    whenChannelSelected((selectedChannel.AccountController, selectedChannel.Channel, selectedChannel.DisplayName));
                }
            }, DialogContentController.CanClose), true, true, true));

            // The selection and list are reset inside this call, after the buttons already exist.
            await DialogContentController.RefreshAsync(availableAccountController, cancellationToken).ConfigureAwait(false);
        }

        protected override void OnClosing()
        {
            base.OnClosing();
            DialogCommands.Clear();
        }

        public void InitializeLocalizations()
        {
            HeaderInformation.Title = VerwaltungResources.Dialogkopf_Titel_NeuesKonto;
            HeaderInformation.SubTitle = VerwaltungResources.Dialogkopf_Untertitel_NeuesKonto;
            // new Uri throws if the resource text is not an absolute URL.
            HeaderInformation.DocumentationLink = new Uri(VerwaltungResources.Dialogkopf_Dokumentationslink_NeuesKonto);
        }
    }
}
