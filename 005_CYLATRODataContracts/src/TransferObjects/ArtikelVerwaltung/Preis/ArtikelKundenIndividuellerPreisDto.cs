using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Preis
{
    /// <summary>
    /// Dto that contains a article´s customer specific price of a customer.
    /// </summary>
    public class ArtikelKundenIndividuellerPreisDto
    {
        /// <summary>
        /// Starts with an empty net price object so the delegating properties have a target;
        /// Staffelpreise stays null here.
        /// </summary>
        public ArtikelKundenIndividuellerPreisDto()
            : this(new ArtikelKundenIndividuellerNettoPreisDto(), null)
        { }

        /// <summary>
        /// Holds the given net price object by reference and does not copy it, so later changes on
        /// either side show on both. A null nettopreisDto makes every delegating property throw.
        /// </summary>
        public ArtikelKundenIndividuellerPreisDto(ArtikelKundenIndividuellerNettoPreisDto nettopreisDto,
            IEnumerable<ArtikelKundenStaffelpreisDto> staffelpreise)
        {
            this.NettopreisDto = nettopreisDto;
            // Copies the tiers into a new list; null input leaves Staffelpreise null instead of
            // empty.
            this.Staffelpreise = staffelpreise?.ToList();
        }

        /// <summary>
        /// Key of the customer who owns the customer specific price.
        /// </summary>
        [DataMember]
        public KundeKey KundeKey
        {
            // The customer data lives only in the wrapped net price object; this class has no
            // field of its own for it.
            get { return this.NettopreisDto.KundeKey; }
            set { this.NettopreisDto.KundeKey = value; }
        }

        /// <summary>
        /// Customer´s salutation.
        /// </summary>
        [DataMember]
        public string Anrede
        {
            get { return this.NettopreisDto.Anrede; }
            set { this.NettopreisDto.Anrede = value; }
        }

        /// <summary>
        /// Customer´s first name.
        /// </summary>
        [DataMember]
        public string Vorname
        {
            get { return this.NettopreisDto.Vorname; }
            set { this.NettopreisDto.Vorname = value; }
        }

        /// <summary>
        /// Customer´s surname.
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return this.NettopreisDto.Name; }
            set { this.NettopreisDto.Name = value; }
        }

        /// <summary>
        /// Customer´s firm.
        /// </summary>
        [DataMember]
        public string Firma
        {
            get { return this.NettopreisDto.Firma; }
            set { this.NettopreisDto.Firma = value; }
        }

        /// <summary>
        /// Customer number.
        /// </summary>
        [DataMember]
        public string Kundennummer
        {
            get { return this.NettopreisDto.Kundennummer; }
            set { this.NettopreisDto.Kundennummer = value; }
        }

        /// <summary>
        /// Price of the article including tax. (VKPreis)
        /// </summary>
        [DataMember]
        public decimal Bruttopreis { get; set; }

        /// <summary>
        /// Price of the article excluding tax. (VKPreisNetto)
        /// </summary>
        [DataMember]
        public decimal Nettopreis { get; set; }

        /// <summary>
        /// Graduated customer specific prices for the article.
        /// </summary>
        [DataMember]
        public List<ArtikelKundenStaffelpreisDto> Staffelpreise { get; set; }

        /// <summary>
        /// Not a DataMember, so after deserialization the customer data exists only through the
        /// delegating members. Bruttopreis and Nettopreis here are separate from the wrapped
        /// object's Nettopreis.
        /// </summary>
        private ArtikelKundenIndividuellerNettoPreisDto NettopreisDto { get; set; }
    }
}
