using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>The page that signs a new seller up at the hub.</summary>
    public sealed class ScxSignUp : IScxSignUp
    {
        public string SignUpUrl { get; set; }
    }
}
