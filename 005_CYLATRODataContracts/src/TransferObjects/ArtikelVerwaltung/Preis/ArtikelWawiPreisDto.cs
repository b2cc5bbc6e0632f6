using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Preis
{
    /// <summary>
    /// Dto that contains a article´s price without sales tax of a customer group.
    /// </summary>
    [DataContract]
    public class ArtikelWawiPreisDto
    {
        /// <summary>
        /// Starts with an empty net price object so the delegating properties have a target;
        /// Staffelpreise stays null.
        /// </summary>
        public ArtikelWawiPreisDto()
            : this(new ArtikelWawiNettopreisDto(), null)
        { }

        /// <summary>
        /// Keeps nettopreisDto by reference, so changes made through either one show on both. The
        /// tiers are copied into a new list, and a null input leaves Staffelpreise null.
        /// </summary>
        public ArtikelWawiPreisDto(ArtikelWawiNettopreisDto nettopreisDto, IEnumerable<ArtikelKundenGruppenStaffelpreisDto> staffelpreise)
        {
            this.NettopreisDto = nettopreisDto;
            this.Staffelpreise = staffelpreise?.ToList();
        }

        /// <summary>
        /// Price of the article excluding tax. (VKPreisNetto)
        /// </summary>
        [DataMember]
        public decimal Nettopreis
        {
            // Reads and writes go straight to the wrapped object; there is no separate copy of the
            // value here.
            get { return this.NettopreisDto.Nettopreis; }
            set { this.NettopreisDto.Nettopreis = value; }
        }

        /// <summary>
        /// Article price´s discounted net price. (Netto - Rabatt)
        /// </summary>
        [DataMember]
        public decimal RabattierterNettopreis { get; set; }

        /// <summary>
        /// Article price´s discounted gross price. (Brutto - Rabatt).
        /// </summary>
        [DataMember]
        public decimal RabattierterBruttopreis { get; set; }

        /// <summary>
        /// Key of the customer group.
        /// </summary>
        [DataMember]
        public KundenGruppeKey KundenGruppeKey
        {
            get { return this.NettopreisDto.KundenGruppeKey; }
            set { this.NettopreisDto.KundenGruppeKey = value; }
        }

        /// <summary>
        /// Is the price the shop´s standard price.
        /// </summary>
        [DataMember]
        public bool Standard
        {
            get { return this.NettopreisDto.Standard; }
            set { this.NettopreisDto.Standard = value; }
        }

        /// <summary>
        /// Key of the shop.
        /// </summary>
        [DataMember]
        public ShopKey ShopKey
        {
            get { return this.NettopreisDto.ShopKey; }
            set { this.NettopreisDto.ShopKey = value; }
        }

        /// <summary>
        /// Article price´s discount. (Rabatt)
        /// </summary>
        [DataMember]
        public decimal Rabatt
        {
            get { return this.NettopreisDto.Rabatt; }
            set { this.NettopreisDto.Rabatt = value; }
        }

        /// <summary>
        /// Graduated customer group specific prices for the article.
        /// </summary>
        [DataMember]
        public List<ArtikelKundenGruppenStaffelpreisDto> Staffelpreise { get; set; }

        /// <summary>
        /// The wrapped SteuerklasseKey has no delegating member here, so it is never serialized
        /// through this class.
        /// </summary>
        private ArtikelWawiNettopreisDto NettopreisDto { get; set; }
    }
}
