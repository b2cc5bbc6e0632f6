/*
 * Pairs a storage bin key with its name, as GetLagerPlaetze builds it for display.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Data.Settings;

class LagerPlatzDto
{
    public LagerPlatzDto(WarenLagerPlatzKey pk, string displayName)
    {
        Pk = pk;
        DisplayName = displayName;
    }

    public WarenLagerPlatzKey Pk { get; }

    public string DisplayName { get; }
}
