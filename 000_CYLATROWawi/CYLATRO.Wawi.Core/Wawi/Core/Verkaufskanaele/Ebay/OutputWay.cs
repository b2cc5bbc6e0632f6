using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Ebay;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Ebay
{
    /// <summary>A platform whose product pictures an eBay user can use (dbo.tPlattform).</summary>
    public sealed class OutputWay : IOutputWayModel
    {
        public int Plattform { get; set; }
        public string Name { get; set; }
        public override string ToString() => Name;
    }
}
