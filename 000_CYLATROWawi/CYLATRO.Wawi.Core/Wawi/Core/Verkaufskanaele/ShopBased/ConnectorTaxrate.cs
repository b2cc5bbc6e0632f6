using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>A tax rate the connected shop knows (dbo.tShopSteuersatz).</summary>
    public sealed class ConnectorTaxrate : IConnectorTaxrateModel
    {
        public decimal Value { get; set; }
    }
}
