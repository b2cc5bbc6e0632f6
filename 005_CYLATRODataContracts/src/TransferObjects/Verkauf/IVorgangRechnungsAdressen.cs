namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

/// <summary>
/// Bietet die Möglichkeit von einem Verkäufe-Objekt die Rechnungsadresse zu extrahieren.
/// </summary>
public interface IVorgangRechnungsAdressen
{
    /// <summary>
    /// Liefert die extrahierte Rechnungsadresse.
    /// </summary>
    /// <returns>Die Rechnungsadresse.</returns>
    IVerkaufAdresse GetRechnungsadresse();
}
