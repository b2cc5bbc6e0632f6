using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Preis
{
    /// <summary>
    /// Dto that contains a article´s customer specific price without sales tax of a customer.
    /// </summary>
    [DataContract]
    public class ArtikelKundenIndividuellerNettoPreisDto : ArtikelNettopreisDto
    {
        /// <summary>
        /// Key of the customer who owns the customer specific price.
        /// </summary>
        [DataMember]
        public KundeKey KundeKey { get; set; }

        /// <summary>
        /// Customer´s salutation.
        /// </summary>
        [DataMember]
        public string Anrede { get; set; }

        /// <summary>
        /// Customer´s first name.
        /// </summary>
        [DataMember]
        public string Vorname { get; set; }

        /// <summary>
        /// Customer´s surname.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Customer´s firm.
        /// </summary>
        [DataMember]
        public string Firma { get; set; }

        /// <summary>
        /// Customer number.
        /// </summary>
        [DataMember]
        public string Kundennummer { get; set; }
    }
}
