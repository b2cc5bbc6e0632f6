/*
 * Holds the dialog state: the channel list, the busy flag, the selection and the licenses. Setting
 * SelectedChannel also raises change notifications for LicenseText, IsAccountStatusVisible and
 * HasAppId, because all three are computed from it. Licenses raises none, so license text updates
 * on the next selection change. LicenseText counts the licenses matching the selected app id and
 * how many of those carry a non-blank seller_id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using CYLATRO.Data.Contracts.Properties;
using CYLATRO.Mvvm.Command;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.License.Core.Contracts.License;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.ChannelSelectionDialog
{
    using Resources = CYLATRO.Data.Contracts.Properties.Resources;

    internal sealed class ChannelSelectionViewModel : DeprecatedViewModelBase
    {
        private ObservableDataSource<ChannelViewData>? _channelDataSource;
        private bool _isBusy;
        private ChannelViewData? _selectedChannel;

        public ObservableDataSource<ChannelViewData>? ChannelDataSource
        {
            get => _channelDataSource;

            internal set => this.SetField(ref _channelDataSource, value);
        }

        public IEnumerable<ILicenseData>? Licenses { get; set; }

        public bool IsBusy
        {
            get => _isBusy;

            internal set => this.SetField(ref _isBusy, value);
        }

        public ChannelViewData? SelectedChannel
        {
            get => _selectedChannel;
            set
            {
                this.SetField(ref _selectedChannel, value);
                RaisePropertiesChanged(nameof(LicenseText), nameof(IsAccountStatusVisible), nameof(HasAppId));
            }
        }

        public bool HasAppId => !string.IsNullOrEmpty(SelectedChannel?.AppId);
        /// <summary>
        /// A new command is created on every read. It can execute only while the selection has an
        /// app id.
        /// </summary>
        public ICommand OpenHyperlinkCommand => new DelegateCommand<string>(OpenHyperlink, (u) => HasAppId);

        private void OpenHyperlink(string rawUrl)
        {
            // Replaces the "@AppId" token in the URL with the selected app id. If the result is
            // not an absolute URI, url stays null and nothing opens.
            Uri.TryCreate(rawUrl!.Replace("@AppId", SelectedChannel!.AppId), UriKind.Absolute, out Uri? url);
            url?.AbsoluteUri.TryOpenUriWithDefaultBrowser();
        }

        public bool IsAccountStatusVisible => !LicenseText.IsEmpty();

        public string LicenseText
        {
            get
            {
                // Returns empty text when there is no app id, the channel is not IsEA, or licenses
                // have not been loaded yet.
                if (!HasAppId || !SelectedChannel!.IsEA || Licenses is null)
                {
                    return string.Empty;
                }

                var allForApp = Licenses.Where(l => l.ApplicationId == SelectedChannel?.AppId).ToList();
                var allForAppWithValidSeller = allForApp.Where(l => l.MetaData.TryGetValue("seller_id", out var sellerId) && !string.IsNullOrWhiteSpace(sellerId)).ToList();

                // For example, 3 licenses for the app, of which 2 have a seller_id, formats the
                // resource with 2 and 3.
                return string.Format(Resources.ChannelSelectionViewModel_LicenseText, allForAppWithValidSeller.Count, allForApp.Count);
            }
        }
    }
}
