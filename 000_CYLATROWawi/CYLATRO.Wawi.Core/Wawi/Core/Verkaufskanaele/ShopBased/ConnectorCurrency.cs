/*
 * Mutable row of dbo.tShopWaehrung filled by ConnectorAccountFactory; IsSelected comes from nAktiv
 * and IsDefault from nStandard, and none of it is saved back.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>A currency of the connected shop (dbo.tShopWaehrung).</summary>
    public sealed class ConnectorCurrency : IConnectorCurrencyModel
    {
        public WaehrungKey CurrencyKey { get; set; }
        public string Name { get; set; }
        public bool IsDefault { get; set; }
        public bool IsSelected { get; set; }
    }
}
