namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Preis
{
    /// <summary>
    /// Shared by the shop and Wawi net price DTOs so their discount can be handled in one way.
    /// </summary>
    public interface IRabatt
    {
        /// <summary>
        /// Article price´s discount. (Rabatt)
        /// </summary>
        decimal Rabatt { get; set; }
    }
}
