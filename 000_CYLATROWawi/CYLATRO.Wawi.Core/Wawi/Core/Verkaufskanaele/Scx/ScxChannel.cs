using CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Services.Shop;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>A marketplace channel of the SCX hub.</summary>
    public sealed class ScxChannel : IScxChannel
    {
        public string Channel { get; set; }
        public string DisplayName { get; set; }
        public string AppId { get; set; }
    }
}
