using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Preis
{
    /// <summary>
    /// Dto that contains a article´s price without sales tax of a customer group.
    /// </summary>
    [DataContract]
    public class ArtikelShopPreisDto
    {
        /// <summary>
        /// Starts with an empty net price object so the delegating properties have a target;
        /// Staffelpreise stays null.
        /// </summary>
        public ArtikelShopPreisDto()
            : this(new ArtikelShopNettopreisDto(), null)
        { }

        /// <summary>
        /// Keeps both arguments by reference: the given list is used as is and not copied, and a
        /// null nettopreisDto makes the delegating properties throw.
        /// </summary>
        public ArtikelShopPreisDto(ArtikelShopNettopreisDto nettopreisDto, List<ArtikelKundenGruppenStaffelpreisDto> staffelpreise)
        {
            this.NettopreisDto = nettopreisDto;
            this.Staffelpreise = staffelpreise;
        }

        #region IArtikelShopPreisDto Members
        /// <summary>
        /// Key of the customer group.
        /// </summary>
        [DataMember]
        public KundenGruppeKey KundenGruppeKey
        {
            // Shop, customer group, Standard, net price and discount are all stored in the wrapped
            // object; only the discounted prices and tiers are stored here.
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
        /// Price of the article excluding tax. (VKPreisNetto)
        /// </summary>
        [DataMember]
        public decimal Nettopreis
        {
            get { return this.NettopreisDto.Nettopreis; }
            set { this.NettopreisDto.Nettopreis = value; }
        }

        /// <summary>
        /// Article price´s discounted gross price. (Brutto - Rabatt).
        /// </summary>
        [DataMember]
        public decimal RabattierterBruttopreis { get; set; }

        /// <summary>
        /// Article price´s discounted net price. (Netto - Rabatt)
        /// </summary>
        [DataMember]
        public decimal RabattierterNettopreis { get; set; }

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
        #endregion

        /// <summary>
        /// The wrapped object's SteuerklasseKey has no delegating member here, so it is not
        /// serialized.
        /// </summary>
        private ArtikelShopNettopreisDto NettopreisDto { get; set; }
    }
}
