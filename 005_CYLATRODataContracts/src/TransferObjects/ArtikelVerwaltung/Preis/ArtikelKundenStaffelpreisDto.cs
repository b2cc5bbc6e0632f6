using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Preis
{
    /// <summary>
    /// Dto that contains a article´s graduated customer price without sales tax and quantity.
    /// </summary>
    public class ArtikelKundenStaffelpreisDto : ArtikelStaffelpreisDto
    {
        /// <summary>
        /// Key of the customer.
        /// </summary>
        public KundeKey KundeKey { get; set; }
    }
}
