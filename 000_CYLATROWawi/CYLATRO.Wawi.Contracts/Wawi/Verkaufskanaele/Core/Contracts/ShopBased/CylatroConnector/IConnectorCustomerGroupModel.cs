using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;

/// <summary>
/// A customer group of the shop and the program's customer group assigned to it.
/// </summary>
public interface IConnectorCustomerGroupModel
{
    string Name { get; }

    bool IsDefault { get; }

    bool IsRemoved { get; }

    KundenGruppeKey CustomerGroupKey { get; set; }
}
