using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Preis
{
    /// <summary>
    /// Implemented by ArtikelNettopreisDto, so every net price DTO derived from it also has a tax
    /// category.
    /// </summary>
    public interface INettopreis
    {
        /// <summary>
        /// Key of the tax category the price belongs to.
        /// </summary>
        SteuerklasseKey SteuerklasseKey { get; set; }

        /// <summary>
        /// Price of the article excluding tax. (VKPreisNetto)
        /// </summary>
        decimal Nettopreis { get; set; }
    }
}
