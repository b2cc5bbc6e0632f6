using System.Collections.Generic;
using CYLATRO.Mvvm.ViewModel;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.CustomerGroup;

public sealed class CustomerGroupViewModel : ViewModelBase
{
    /// <summary>
    /// These auto-properties raise no change notification, so later changes are not pushed to the
    /// view.
    /// </summary>
    public int? SelectedCustomerGroupId { get; set; }

    public ICollection<AvailableCustomerGroup> DataSource { get; set; }

    public int CountCustomer { get; set; }

    /// <summary>
    /// Only exactly one customer gets the singular text; zero or more than one use the formatted
    /// plural, e.g. 0 gives the count form.
    /// </summary>
    public string MessageCustomerCount =>
        CountCustomer != 1
            ? string.Format(VerkaufswegeResources.CustomerGroupDialog_X_Kunden_Mit_Dieser_Kundengruppe, CountCustomer)
            : VerkaufswegeResources.CustomerGroupDialog_Ein_Kunde_Mit_Dieser_Kundengruppe;

    public string MessageCustomerNewGroup =>
        CountCustomer != 1
            ? VerkaufswegeResources.CustomerGroupDialog_Neue_Kundengruppe_Auswaehlen_Plural
            : VerkaufswegeResources.CustomerGroupDialog_Neue_Kundengruppe_Auswaehlen;
}
