/*
 * Holds the dialog state: the groups offered, the chosen key and the number of affected customers.
 * It turns that count into singular or plural message texts taken from the resources.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.CustomerGroup;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.CustomerGroup;

public sealed class CustomerGroupViewModel : DeprecatedViewModelBase
{
    /// <summary>
    /// Save compares this key against each AvailableCustomerGroup.KundenGruppeKey in DataSource.
    /// </summary>
    public KundenGruppeKey SelectedCustomerGroup { get; set; }

    public ICollection<AvailableCustomerGroup> DataSource { get; set; }

    public int CountCustomer { get; set; }

    public string MessageCustomerCount
    {
        get
        {
            // For example, a count of 3 formats the plural resource with 3, and a count of 0 also
            // takes this branch. Only exactly 1 uses the fixed singular text.
            return CountCustomer != 1
                ? string.Format(VerkaufswegeResources.CustomerGroupDialog_X_Kunden_Mit_Dieser_Kundengruppe,
                    CountCustomer)
                : VerkaufswegeResources.CustomerGroupDialog_Ein_Kunde_Mit_Dieser_Kundengruppe;
        }
    }

    public string MessageCustomerNewGroup
    {
        get
        {
            // Uses the same rule as MessageCustomerCount: only a count of exactly 1 picks the
            // singular wording.
            return CountCustomer != 1
                ? VerkaufswegeResources.CustomerGroupDialog_Neue_Kundengruppe_Auswaehlen_Plural
                : VerkaufswegeResources.CustomerGroupDialog_Neue_Kundengruppe_Auswaehlen;
        }
    }
}
