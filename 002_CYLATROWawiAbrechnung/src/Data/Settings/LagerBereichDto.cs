/*
 * Pairs a warehouse area key with its short code, as GetLagerBereiche builds it for display.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Data.Settings;

class LagerBereichDto
{
    public LagerBereichDto(WarenLagerBereichKey pk, string displayName)
    {
        Pk = pk;
        DisplayName = displayName;
    }

    public WarenLagerBereichKey Pk { get; }

    public string DisplayName { get; }
}
