namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

/// <summary>
/// Bietet die Möglichkeit von einem Verkäufe-Objekt zerlegte <see cref="ISteuerermittlungParameter"/> zu extrahieren.
/// </summary>
public interface IGetSteuerermittlungParameter
{
    /// <summary>
    /// Liefert die extrahierten Parameter für die Steuerermittlung.
    /// </summary>
    /// <remarks>
    /// Es wird <b>nicht</b> die im <see cref="IVorgangSteuerdaten"/> hinterlegte
    /// <see cref="Steuersonderbehandlung"/> berücksichtigt!
    /// </remarks>
    /// <returns>Die extrahierten Parameter.</returns>
    ISteuerermittlungParameter GetSteuerermittlungParameter();
}
