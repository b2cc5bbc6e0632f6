/*
 * Builds the list of selectable sales channels and loads all licenses for the channel selection
 * view model. RefreshAsync marks the view model busy and resets the selection to the empty
 * placeholder. It then collects entries from the given account controllers, fetches licenses, and
 * clears the busy flag. Controllers that expose sub-channels contribute them whether or not they
 * are active; any other controller adds a single entry only when active. A failure on one
 * controller is reported and skipped, so the rest still load. CanClose gates confirmation on a
 * real, non-placeholder selection.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels;
using CYLATRO.Wawi.License.Core.Contracts.License;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using System;
using CYLATRO.Wawi.Verkaufskanaele.Core;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Wawi.Pairing.Core.Contracts;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.ChannelSelectionDialog
{
    internal sealed class ChannelSelectionController : WawiContentControllerBase<ChannelSelectionViewModel>
    {
        private readonly VerwaltungMessageWindowService _messageWindowService;
        private readonly ILicenseAdministrationService _licenseAdministrationService;


        public ChannelSelectionController(VerwaltungMessageWindowService messageWindowService, ILicenseAdministrationService licenseAdministrationService)
        {
            ViewModel = new ChannelSelectionViewModel();
            _messageWindowService = messageWindowService;
            _licenseAdministrationService = licenseAdministrationService;
        }

        internal bool CanClose()
        {
            return ViewModel.SelectedChannel != null && !ViewModel.SelectedChannel.IsEmpty;
        }

        /// <summary>
        /// The list starts with the placeholder, so the dialog always offers it first. For example,
        /// one controller returning 3 sub-channels plus one inactive plain controller gives 4
        /// entries.
        /// </summary>
        private async Task<IEnumerable<ChannelViewData>> GetChannelsAsync(IEnumerable<IVerwaltungAccountControllerBase> availableAccountController, CancellationToken cancellationToken = default)
        {
            List<ChannelViewData> result = new()
            {
                ChannelViewData.EmptyChannelViewData
            };


            foreach (IVerwaltungAccountControllerBase controller in availableAccountController)
            {
                // On cancellation the placeholder is cleared too, so an empty list is returned.
                if (cancellationToken.IsCancellationRequested)
                {
                    result.Clear();
                    break;
                }

                try
                {
                    if (controller is IVerwaltungAccountChannelController controllerWithSubChannels)
                    {
                        IEnumerable<ChannelViewData> channels = await controllerWithSubChannels.GetSubChannelsAsync(cancellationToken).ConfigureAwait(false);
                        result.AddRange(channels);
                        continue;
                    }

                    if (!controller.IstAktiv)
                    {
                        continue;
                    }

                    result.Add(new ChannelViewData(controller, controller.ChannelName, null, null, false));
                }
                catch (Exception ex)
                {
                    // The exception is shown to the user, and the loop moves on to the next
                    // controller.
                    _messageWindowService.HandleException(ex, MessageBoxIcon.Error);
                }
            }

            return result;
        }


        internal async Task RefreshAsync(IEnumerable<IVerwaltungAccountControllerBase> availableAccountController, CancellationToken cancellationToken = default)
        {
            ViewModel.IsBusy = true;
            ViewModel.SelectedChannel = ChannelViewData.EmptyChannelViewData;

            IEnumerable<ChannelViewData> channels = await GetChannelsAsync(availableAccountController, cancellationToken).ConfigureAwait(false);
            ViewModel.ChannelDataSource = new ObservableDataSource<ChannelViewData>(channels);
            // Licenses are loaded after the channels. LicenseText in the view model reads them
            // when a selection changes.
            ViewModel.Licenses = await _licenseAdministrationService.GetAllLicensesAsync(cancellationToken).ConfigureAwait(false);

            ViewModel.IsBusy = false;
        }
    }
}
