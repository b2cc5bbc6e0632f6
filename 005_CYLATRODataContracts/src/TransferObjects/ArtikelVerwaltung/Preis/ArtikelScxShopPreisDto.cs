using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Preis
{
    /// <summary>
    /// Dto that contains a article´s price without sales tax of a customer group.
    /// </summary>

    [DataContract(Name = nameof(ArtikelScxShopPreisDto))]
    public class ArtikelScxShopPreisDto
    {
        /// <summary>
        /// Copies from an empty net price object, so every field starts at its default value.
        /// </summary>
        public ArtikelScxShopPreisDto()
            : this(new ArtikelScxShopNettopreisDto())
        { }

        /// <summary>
        /// Copies the values once instead of keeping a reference, so later changes to nettopreisDto
        /// do not show here. The discounted prices and SteuerklasseKey are not taken over. A null
        /// nettopreisDto throws.
        /// </summary>
        public ArtikelScxShopPreisDto(ArtikelScxShopNettopreisDto nettopreisDto)
        {
            // Nettopreis has a DataMember with an explicit Name, so it is part of the
            // serialized contract.
            this.Nettopreis = nettopreisDto.Nettopreis;
            this.ShopKey = nettopreisDto.ShopKey;
            this.ShopName = nettopreisDto.ShopName;
            this.KundenGruppeKey = nettopreisDto.KundenGruppeKey;
            this.Rabatt = nettopreisDto.Rabatt;
        }

        #region IArtikelPreisDto Members
        /// <summary>
        /// Price of the article excluding tax. (VKPreisNetto)
        /// </summary>
        [DataMember(Name = nameof(Nettopreis))]
        public decimal Nettopreis { get; set; }
        #endregion

        #region IArtikelShopPreisDto Members
        /// <summary>
        /// Key of the shop.
        /// </summary>
        [DataMember(Name = nameof(ShopKey))]
        public ShopKey ShopKey { get; set; }

        /// <summary>
        /// Shopname (SCX_ShopWawi.ioShopId)
        /// </summary>
        [DataMember(Name = nameof(ShopName))]
        public string ShopName { get; set; }

        /// <summary>
        /// Key of the customer group.
        /// </summary>
        [DataMember(Name = nameof(KundenGruppeKey))]
        public KundenGruppeKey KundenGruppeKey { get; set; }

        /// <summary>
        /// Article price´s discount in percent. (Rabatt)
        /// </summary>
        [DataMember(Name = nameof(Rabatt))]
        public decimal Rabatt { get; set; }

        /// <summary>
        /// Article price´s discounted gross price. (Brutto - Rabatt).
        /// </summary>
        [DataMember(Name = nameof(RabattierterBruttopreis))]
        public decimal RabattierterBruttopreis { get; set; }

        /// <summary>
        /// Article price´s discounted net price. (Netto - Rabatt)
        /// </summary>
        [DataMember(Name = nameof(RabattierterNettopreis))]
        public decimal RabattierterNettopreis { get; set; }
        #endregion
    }
}
