using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>A customer group of the connected shop and the program's group assigned to it (dbo.tShopKundengruppe).</summary>
    public sealed class ConnectorCustomerGroup : IConnectorCustomerGroupModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public bool IsDefault { get; set; }
        public bool IsRemoved { get; set; }
        public KundenGruppeKey CustomerGroupKey { get; set; }
    }
}
