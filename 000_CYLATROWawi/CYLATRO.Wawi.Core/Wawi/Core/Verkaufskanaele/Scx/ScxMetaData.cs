using CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Enums;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>A kind of data the channel offers (metadata or events) and whether and since when it is imported (SCX.tApiImport).</summary>
    public sealed class ScxMetaData : IScxMetaDataModel
    {
        private bool _import;
        private DateTime? _createdAfter;

        public ScxApiType ApiType { get; set; }
        public bool Import { get => _import; set => VerkaufskanalAccount.SetRelated(ref _import, value, Changed); }
        public DateTime? CreatedAfter { get => _createdAfter; set => VerkaufskanalAccount.SetRelated(ref _createdAfter, value, Changed); }
        internal bool IsEvent { get; set; }
        /// <summary>Flags the account's related data as changed; given by the factory that reads it.</summary>
        internal Action Changed { get; set; }
    }
}
