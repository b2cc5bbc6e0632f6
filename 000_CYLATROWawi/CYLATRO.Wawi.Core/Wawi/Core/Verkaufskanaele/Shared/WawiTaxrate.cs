/*
 * Immutable wrapper of one tax rate value, built by WawiTaxrateService for each distinct rate it
 * reads.
 */
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Shared;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Shared
{
    /// <summary>A tax rate of the program.</summary>
    public sealed class WawiTaxrate : IWawiTaxrateModel
    {
        public WawiTaxrate(decimal value)
        {
            Value = value;
        }

        public decimal Value { get; }
    }
}
