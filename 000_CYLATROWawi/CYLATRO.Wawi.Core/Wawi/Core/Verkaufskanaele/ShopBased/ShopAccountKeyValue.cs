using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>A customer group, language or currency the shop offers, whether it is used and the default.</summary>
    public sealed class ShopAccountKeyValue : IShopAccountKundengruppe, IShopAccountSprache, IShopAccountWaehrung
    {
        private readonly int _id;
        private bool _isSelected;
        private bool _isDefault;
        private KundenGruppeKey _ersatzKundenGruppeKey;

        public ShopAccountKeyValue(int id, string name, bool isSelected, bool isDefault, int ersatzId = 0)
        {
            _id = id;
            Name = name;
            IsSelected = isSelected;
            IsDefault = isDefault;
            ErsatzKundenGruppeKey = ersatzId == 0 ? null : new KundenGruppeKey(ersatzId);
        }

        public string Name { get; }
        public bool IsSelected { get => _isSelected; set => VerkaufskanalAccount.SetRelated(ref _isSelected, value, Changed); }
        public bool IsDefault { get => _isDefault; set => VerkaufskanalAccount.SetRelated(ref _isDefault, value, Changed); }
        public KundenGruppeKey ErsatzKundenGruppeKey { get => _ersatzKundenGruppeKey; set => VerkaufskanalAccount.SetRelated(ref _ersatzKundenGruppeKey, value, Changed); }
        internal int Id => _id;
        /// <summary>Flags the account's related data as changed; given by the factory that reads it.</summary>
        internal Action Changed { get; set; }

        KundenGruppeKey IShopAccountKeyValueBase<KundenGruppeKey>.Key => new(_id);
        SpracheKey IShopAccountKeyValueBase<SpracheKey>.Key => new(_id);
        WaehrungKey IShopAccountKeyValueBase<WaehrungKey>.Key => new(_id);
    }
}
