/*
 * Holds a distribution account's key and display name, both set only at initialization.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Distribution
{
    public class DistributionAccountDto
    {
        public DistributionAccountKey AccountKey { get; init; }
        public string DisplayName { get; init; }
    }
}
