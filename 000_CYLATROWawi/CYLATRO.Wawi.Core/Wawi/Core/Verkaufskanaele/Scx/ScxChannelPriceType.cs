using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>A price type of the channel and the customer group whose prices it gets (SCX.tChannelPriceType).</summary>
    public sealed class ScxChannelPriceType : ISCXChannelPriceTypeModel
    {
        private KundenGruppeKey _selectedCustomerGroupKey;

        public int ChannelPriceTypeId { get; set; }
        public string Name { get; set; }
        public KundenGruppeKey SelectedCustomerGroupKey { get => _selectedCustomerGroupKey; set => VerkaufskanalAccount.SetRelated(ref _selectedCustomerGroupKey, value, Changed); }
        /// <summary>Flags the account's related data as changed; given by the factory that reads it.</summary>
        internal Action Changed { get; set; }
    }
}
