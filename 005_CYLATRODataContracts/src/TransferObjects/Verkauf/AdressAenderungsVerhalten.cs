namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;
/// <summary>
/// Verhalten des Shops beim Speichern des Auftrags
/// </summary>
public enum AdressAenderungsVerhalten
{
    /// <summary>
    /// Anwender soll bei jeder Adressänderung gefragt werden
    /// </summary>
    Fragen = 0,
    /// <summary>
    /// Adressen werden immer übernommen
    /// </summary>
    Uebernehmen = 1,
    /// <summary>
    /// Änderungen werden immer ignoriert
    /// </summary>
    Ignorieren = 2,
}
