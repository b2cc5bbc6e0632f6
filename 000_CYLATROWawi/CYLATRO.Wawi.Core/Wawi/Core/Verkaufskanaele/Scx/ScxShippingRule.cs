using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>A shipping rule of the marketplace and the program's shipping methods assigned to it (SCX.tShippingRuleVersandart).</summary>
    public sealed class ScxShippingRule : ISCXShippingRuleModel
    {
        private readonly Dictionary<int, string> _ownCarrierIds = new();

        public ShippingRuleKey ShippingRuleKey { get; set; }
        public string Name { get; set; }
        public ICollection<VersandartKey> SelectedShippingRuleKeys { get; } = new List<VersandartKey>();

        public string GetOwnCarrierId(VersandartKey versandartKey) => _ownCarrierIds.TryGetValue(versandartKey.kVersandart, out var id) ? id : null;

        public void SetOwnCarrierId(VersandartKey versandartKey, string ownCarrierId) => _ownCarrierIds[versandartKey.kVersandart] = ownCarrierId;
    }
}
