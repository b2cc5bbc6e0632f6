using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>What the connector can do with one kind of object of the shop (dbo.tShopSyncEinstellung).</summary>
    public sealed class ConnectorSynchronisationSetting : IConnectorSynchronisationSettingModel
    {
        public string ObjectName { get; set; }
        public bool CanDelete { get; set; }
        public bool CanReceive { get; set; }
        public bool CanSend { get; set; }
    }
}
