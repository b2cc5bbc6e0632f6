/*
 * Moves the general settings of an Amazon account between the AmazonAccount object and its editor
 * view model. BuildViewModel fills a new GeneralViewModel from the account and the session data,
 * and wires in a command set that calls back into this controller. LoadDataIntoEditor then records
 * that view model and the account; it must run before SwitchVcs or AcceptChanges, which both use
 * them. SwitchVcs handles the VCS checkbox with a confirmation dialog. AcceptChanges writes the
 * edited values back onto the recorded account, normalising processing time, VCS date and order
 * notice.
 */
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Verkaufskanaele;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.Gateways.StammdatenVerwaltung;
using CYLATRO.Data.Contracts.TransferObjects.StammdatenVerwaltung;
using CYLATRO.Mvvm.ViewModel;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.General
{
    internal sealed class GeneralController : WawiContentControllerBase<GeneralViewModel>, IAmazonAccountDetailController
    {
        /// <summary>
        /// Account given to LoadDataIntoEditor; AcceptChanges writes into this same object.
        /// </summary>
        private AmazonAccount _currentAccount;
        private readonly IMessageWindowService _messageWindowService;
        private readonly IStammdatenVerwaltungDataGateway _auftragsfarbenDataGateway;

        public GeneralController(IMessageWindowService messageWindowService,
            IStammdatenVerwaltungDataGateway auftragsfarbenDataGateway)
        {
            _messageWindowService = messageWindowService;
            _auftragsfarbenDataGateway = auftragsfarbenDataGateway;
        }

        /// <summary>
        /// Called through SwitchVcsCommand. Switching on needs a Yes in a question box whose
        /// default is No, so closing or declining leaves UseVcs false; switching off asks nothing.
        /// </summary>
        public void SwitchVcs(bool on)
        {
            if (on)
            {
                var query =
                    _messageWindowService.ShowMessage(VerkaufswegeResources.GeneralController_SwitchVcs_MsgBoxActivateVcsText,
                        VerkaufswegeResources.GeneralController_SwitchVcs_MsgBoxActivateVcsTextCaption,
                        MessageBoxButton.YesNo, MessageBoxIcon.Help, DialogResult.No);
                ViewModel.UseVcs = query == DialogResult.Yes;
            }
            else
            {
                ViewModel.UseVcs = false;
            }

            //Das Checken wird durch das Notify gesteuert => Ist Value == First Time => keine Abfragen
            ViewModel.UseVcs = !ViewModel.UseVcs;
            // Together with the inversion above, this leaves UseVcs at the value just set (after a
            // No: false, true, false). The property still passes through the other value first, so
            // change handling on UseVcs fires even when the assignment above kept the value it
            // already had.
            ViewModel.UseVcs = !ViewModel.UseVcs;
        }
        
        /// <summary>
        /// Looks up the DTO whose DecimalColorCode equals value and converts it. An unknown value
        /// falls back to the first DTO, and an empty array makes First throw.
        /// </summary>
        private System.Windows.Media.Color ParseColor(AuftragsfarbenDto[] auftragsfarbenDtos, int value)
        {
            return ParseColor(auftragsfarbenDtos.FirstOrDefault(d => d.DecimalColorCode == value) ??
                              auftragsfarbenDtos.First());
        }

        /// <summary>
        /// Reads the code's bytes low to high, which on a little-endian machine gives blue, green,
        /// red. For example, 0x00FF8000 gives bytes 00, 80, FF, so R=FF, G=80, B=00. The top byte
        /// is dropped.
        /// </summary>
        private System.Windows.Media.Color ParseColor(AuftragsfarbenDto dto)
        {
            var bytes = System.BitConverter.GetBytes(dto.DecimalColorCode);
            return System.Windows.Media.Color.FromRgb(bytes[2], bytes[1], bytes[0]);
        }

        /// <summary>
        /// Inverse of the DTO overload: packs B, G, R and a zero byte low to high, so R=FF, G=80,
        /// B=00 becomes 0x00FF8000. Alpha is not kept.
        /// </summary>
        private int ParseColor(System.Windows.Media.Color color)
        {
            return System.BitConverter.ToInt32(new[] {color.B, color.G, color.R, (byte) 0}, 0);
        }

        public void LoadDataIntoEditor(AmazonAccount account, IViewModel viewModel)
        {
            // The as-cast leaves ViewModel null when a view model of another type is passed.
            ViewModel = viewModel as GeneralViewModel;
            _currentAccount = account;
        }

        public IViewModel BuildViewModel(AmazonAccountEditorSessionData sessionData, AmazonAccount account)
        {
            // The command set gets this controller, so the VCS checkbox command ends up in
            // SwitchVcs.
            var vm = new GeneralViewModel(new GeneralCommandSet(this))
            {
                SellerName = account.SellerName,
                SendPriceAdjustment = account.SendPriceAdjustment,
                SendCurrentStock = account.SendCurrentStock,
                FetchInventoryData = account.FetchInventoryData,
                AfnFbaNotMfn = account.AfnFbaNotMfn,
                IgnoreAmazonPay = account.IgnoreAmazonPay,
                SelectedProcessingTime = account.SelectedProcessingTime,
                GlobalProcessingTime = account.GlobalProcessingTime
            };

            // When stock is not sent or the standard processing time is chosen, the editor shows
            // 1. AcceptChanges stores 0 in the same case, so the stored value never reaches the
            // editor.
            if (!vm.SendCurrentStock || vm.SelectedProcessingTime == ProcessingTimeType.StandardValue)
            {
                vm.GlobalProcessingTime = 1;
            }


            // VCS counts as on exactly when the account has a start date.
            vm.UseVcs = account.VcsFrom != null;
            vm.VcsFrom = account.VcsFrom;
            vm.OrdersAutomaticallyPaid = account.OrdersAutomaticallyPaid;
            vm.SelectedPayment = account.SelectedPayment;
            vm.ReplaceOrderPositionName = account.ReplaceOrderPositionName;
            vm.CreateDeliveryPosition = account.CreateDeliveryPosition;
            vm.SendMultichannelEmail = account.SendMultichannelEmail;
            vm.MultichannelEmailCopy = account.MultichannelEmailCopy;
            vm.UseOrderNotice = account.UseOrderNotice;
            vm.OrderNotice = account.OrderNotice;

            // Choice lists: payment types come from the session data, while processing time and
            // position name source list every enum value with its display name.
            vm.PaymentListItems = sessionData.Zahlungsarten.Select(x => new KeyNameViewData<ZahlungsartKey>(x.Key, x.Bezeichnung))
                .ToList();
            vm.ProcessingTimeListItems = EnumExtensions.GetAllEnumValues<ProcessingTimeType>().Select(typ =>
                new KeyNameViewData<ProcessingTimeType>(typ, EnumExtensions.GetValueDisplayName<ProcessingTimeType>(typ.ToString()))).ToList();
            vm.PositionNameSourceListItems = EnumExtensions.GetAllEnumValues<PositionNameSourceType>().Select(
                typ => new KeyNameViewData<PositionNameSourceType>(typ, EnumExtensions.GetValueDisplayName<PositionNameSourceType>(typ.ToString())))
                .ToList();

            return vm;
        }


        public void AcceptChanges()
        {
            _currentAccount.SendCurrentStock = ViewModel.SendCurrentStock;
            _currentAccount.SendPriceAdjustment = ViewModel.SendPriceAdjustment;
            _currentAccount.FetchInventoryData = ViewModel.FetchInventoryData;
            _currentAccount.AfnFbaNotMfn = ViewModel.AfnFbaNotMfn;
            _currentAccount.IgnoreAmazonPay = ViewModel.IgnoreAmazonPay;
            _currentAccount.SelectedProcessingTime = ViewModel.SelectedProcessingTime;
            _currentAccount.GlobalProcessingTime = ViewModel.GlobalProcessingTime;

            // Overrides the value copied just above with 0, under the same condition that
            // BuildViewModel shows as 1.
            if (!ViewModel.SendCurrentStock || ViewModel.SelectedProcessingTime == ProcessingTimeType.StandardValue)
            {
                _currentAccount.GlobalProcessingTime = 0;
            }

            // When VCS is off, no date is stored instead of the edited date.
            _currentAccount.VcsFrom = ViewModel.UseVcs ? ViewModel.VcsFrom : null;
            _currentAccount.OrdersAutomaticallyPaid = ViewModel.OrdersAutomaticallyPaid;
            _currentAccount.SelectedPayment = ViewModel.SelectedPayment;
            _currentAccount.ReplaceOrderPositionName = ViewModel.ReplaceOrderPositionName;
            _currentAccount.CreateDeliveryPosition = ViewModel.CreateDeliveryPosition;
            _currentAccount.SendMultichannelEmail = ViewModel.SendMultichannelEmail;
            _currentAccount.MultichannelEmailCopy = ViewModel.MultichannelEmailCopy;
            _currentAccount.UseOrderNotice = ViewModel.UseOrderNotice;
            // A blank or whitespace-only notice is replaced by the default notice text from the
            // resources.
            _currentAccount.OrderNotice = string.IsNullOrWhiteSpace(ViewModel.OrderNotice)
                ? VerkaufswegeResources.GeneralController_AcceptChanges_OrderNotice
                : ViewModel.OrderNotice;
        }
    }
}
