/*
 * Supplies the content of the add-client dialog: the constructor creates the view model and hands
 * it this controller, whose OpenClientsLink opens a link from the resources in the default
 * browser.
 */
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.AddNewClient;

internal class VoucherCloudAddNewClientController : WawiContentControllerBase<VoucherCloudAddNewClientViewModel>
{
    #region Constructors

    public VoucherCloudAddNewClientController()
    {
        ViewModel = new VoucherCloudAddNewClientViewModel(this);
    }

    #endregion

    #region Methods

    public void OpenClientsLink()
    {
        VerwaltungResources.Verkaufskanal_Vouchers_AddNewClient_Link.TryOpenUriWithDefaultBrowser();
    }

    #endregion
}
