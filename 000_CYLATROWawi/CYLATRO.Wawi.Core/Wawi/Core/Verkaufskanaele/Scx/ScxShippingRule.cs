using System.Collections.ObjectModel;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>A shipping rule of the marketplace and the program's shipping methods assigned to it (SCX.tShippingRuleVersandart).</summary>
    public sealed class ScxShippingRule : ISCXShippingRuleModel
    {
        private readonly Dictionary<int, string> _ownCarrierIds = new();
        private readonly ObservableCollection<VersandartKey> _selectedShippingRuleKeys = new();

        public ScxShippingRule() => _selectedShippingRuleKeys.CollectionChanged += (_, _) => Changed?.Invoke();

        public ShippingRuleKey ShippingRuleKey { get; set; }
        public string Name { get; set; }
        public ICollection<VersandartKey> SelectedShippingRuleKeys => _selectedShippingRuleKeys;

        /// <summary>Flags the account's related data as changed; given by the factory that reads it.</summary>
        internal Action Changed { get; set; }

        public string GetOwnCarrierId(VersandartKey versandartKey) => _ownCarrierIds.TryGetValue(versandartKey.kVersandart, out var id) ? id : null;

        public void SetOwnCarrierId(VersandartKey versandartKey, string ownCarrierId)
        {
            if (GetOwnCarrierId(versandartKey) != ownCarrierId)
            {
                _ownCarrierIds[versandartKey.kVersandart] = ownCarrierId;
                Changed?.Invoke();
            }
        }
    }
}
