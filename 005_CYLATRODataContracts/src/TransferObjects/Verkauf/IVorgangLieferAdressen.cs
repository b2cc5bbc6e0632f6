namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

/// <summary>
/// Bietet die Möglichkeit von einem Verkäufe-Objekt die Lieferadresse zu extrahieren.
/// </summary>
public interface IVorgangLieferAdressen
{
    /// <summary>
    /// Liefert die extrahierte Lieferadresse.
    /// </summary>
    /// <returns>Die Lieferadresse.</returns>
    IVerkaufAdresse GetLieferadresse();
}
