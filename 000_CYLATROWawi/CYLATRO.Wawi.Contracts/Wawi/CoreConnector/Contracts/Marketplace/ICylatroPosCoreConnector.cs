namespace CYLATRO.Wawi.CoreConnector.Contracts.Marketplace;

/// <summary>
/// The parts of the POS administration the channel management uses.
/// </summary>
public interface ICylatroPosCoreConnector
{
    /// <summary>How many registers the licence allows.</summary>
    int GetAnzahlLizenzen();
}
