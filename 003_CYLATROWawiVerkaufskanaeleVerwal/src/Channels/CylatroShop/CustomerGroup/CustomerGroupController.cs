/*
 * Content controller for the customer group dialog; it creates its view model once, in the
 * constructor.
 */
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.CustomerGroup;

public sealed class CustomerGroupController : WawiContentControllerBase<CustomerGroupViewModel>
{
    public CustomerGroupController()
    {
        ViewModel = new CustomerGroupViewModel();
    }
}
