using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>A customer group, language or currency the shop offers, whether it is used and the default.</summary>
    public sealed class ShopAccountKeyValue : IShopAccountKundengruppe, IShopAccountSprache, IShopAccountWaehrung
    {
        private readonly int _id;

        public ShopAccountKeyValue(int id, string name, bool isSelected, bool isDefault, int ersatzId = 0)
        {
            _id = id;
            Name = name;
            IsSelected = isSelected;
            IsDefault = isDefault;
            ErsatzKundenGruppeKey = ersatzId == 0 ? null : new KundenGruppeKey(ersatzId);
        }

        public string Name { get; }
        public bool IsSelected { get; set; }
        public bool IsDefault { get; set; }
        public KundenGruppeKey ErsatzKundenGruppeKey { get; set; }
        internal int Id => _id;

        KundenGruppeKey IShopAccountKeyValueBase<KundenGruppeKey>.Key => new(_id);
        SpracheKey IShopAccountKeyValueBase<SpracheKey>.Key => new(_id);
        WaehrungKey IShopAccountKeyValueBase<WaehrungKey>.Key => new(_id);
    }
}
