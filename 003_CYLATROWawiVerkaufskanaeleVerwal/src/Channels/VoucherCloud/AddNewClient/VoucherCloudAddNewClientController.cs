/*
 * Content controller for the dialog that adds a VoucherCloud client. Its only work is to give
 * itself a new, empty view model when it is constructed, so the view has something to bind to from
 * the start.
 */
using System.ComponentModel.Composition;
using CYLATRO.Data.Contracts.Gateways.Shop;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.VoucherCloud.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.VoucherCloud.AddNewClient
{
    internal class VoucherCloudAddNewClientController : WawiContentControllerBase<VoucherCloudAddNewClientViewModel>
    {
        public VoucherCloudAddNewClientController()
        {
            ViewModel = new VoucherCloudAddNewClientViewModel();
        }
    }
}
