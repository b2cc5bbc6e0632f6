using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;

/// <summary>
/// The B2B price configuration of an Amazon marketplace: its customer group and price smoothing.
/// </summary>
public interface IPreiskonfigurationModel
{
    int Id { get; }

    string PlattformName { get; }

    string RegionName { get; }

    /// <summary>The customer groups to choose from.</summary>
    IEnumerable<(KundenGruppeKey Key, string Name)> KundenGruppen { get; }

    KundenGruppeKey KundenGruppeKey { get; set; }

    bool PreisglaettungAktiv { get; set; }
}
