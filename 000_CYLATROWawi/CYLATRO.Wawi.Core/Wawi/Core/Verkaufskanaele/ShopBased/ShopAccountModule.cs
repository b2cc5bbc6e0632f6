using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>A module activated in the shop.</summary>
    public sealed class ShopAccountModule : IShopAccountModule
    {
        public ShopAccountModule(string id, string name, string lizenzkey, string version, bool isActive)
        {
            Id = id;
            Name = name;
            Lizenzkey = lizenzkey;
            Version = version;
            IsActive = isActive;
        }

        public string Id { get; }
        public string Name { get; }
        public string Lizenzkey { get; }
        public string Version { get; }
        public bool IsActive { get; }
    }
}
