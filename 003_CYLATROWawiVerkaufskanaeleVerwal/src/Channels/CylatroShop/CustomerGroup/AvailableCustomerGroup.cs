/*
 * Read-only pair of a customer group id and its name, offered as a choice in the customer group
 * dialog.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.CustomerGroup;

public sealed class AvailableCustomerGroup
{
    public AvailableCustomerGroup(int id, string name)
    {
        Id   = id;
        Name = name;
    }

    public int Id { get; }

    public string Name { get; }
}
