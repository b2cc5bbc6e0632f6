/*
 * Mutable row of dbo.tShopSprache filled by ConnectorAccountFactory; IsSelected comes from nAktiv
 * and IsDefault from nStandard, and the factory does not write it back.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>A language of the connected shop (dbo.tShopSprache).</summary>
    public sealed class ConnectorLanguage : IConnectorLanguageModel
    {
        public SpracheKey LanguageKey { get; set; }
        public string Name { get; set; }
        public bool IsDefault { get; set; }
        public bool IsSelected { get; set; }
    }
}
