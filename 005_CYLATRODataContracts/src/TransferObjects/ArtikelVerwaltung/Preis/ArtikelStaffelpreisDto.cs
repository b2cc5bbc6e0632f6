namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Preis
{
    /// <summary>
    /// Dto that contains a article´s graduated price without sales tax and quantity.
    /// </summary>
    public class ArtikelStaffelpreisDto
    {
        /// <summary>
        /// Gets or sets onwards from which quantity graduated price effects.
        /// </summary>
        public int AnzahlAb { get; set; }

        /// <summary>
        /// Gets or sets price of the article excluding tax. (VKPreisNetto)
        /// </summary>
        public decimal Nettopreis { get; set; }
    }
}
