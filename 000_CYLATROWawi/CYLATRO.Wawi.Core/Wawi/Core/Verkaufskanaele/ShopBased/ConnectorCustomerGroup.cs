using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>A customer group of the connected shop and the program's group assigned to it (dbo.tShopKundengruppe).</summary>
    public sealed class ConnectorCustomerGroup : IConnectorCustomerGroupModel
    {
        private KundenGruppeKey _customerGroupKey;

        public string Id { get; set; }
        public string Name { get; set; }
        public bool IsDefault { get; set; }
        public bool IsRemoved { get; set; }
        public KundenGruppeKey CustomerGroupKey { get => _customerGroupKey; set => VerkaufskanalAccount.SetRelated(ref _customerGroupKey, value, Changed); }
        /// <summary>Flags the account's related data as changed; given by the factory that reads it.</summary>
        internal Action Changed { get; set; }
    }
}
