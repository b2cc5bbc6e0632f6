using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>A feature the connector reports for the shop (dbo.tShopFeature).</summary>
    public sealed class ConnectorFeature : IConnectorFeatureModel
    {
        public string Name { get; set; }
        public bool IsAktive { get; set; }
    }
}
