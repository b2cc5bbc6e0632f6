namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;

/// <summary>
/// What the connector can do with one kind of object of the shop.
/// </summary>
public interface IConnectorSynchronisationSettingModel
{
    string ObjectName { get; }

    bool CanDelete { get; }

    bool CanReceive { get; }

    bool CanSend { get; }
}
