namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf.ExternerBeleg;

/// <summary>
/// Gibt die Herkunft des externen Belegs an
/// </summary>
public enum ExternerBelegHerkunftstyp
{
    /// <summary>
    /// Amazon
    /// </summary>
    Amazon = 1,

    /// <summary>
    /// SCX
    /// </summary>
    SCX = 2,
}
