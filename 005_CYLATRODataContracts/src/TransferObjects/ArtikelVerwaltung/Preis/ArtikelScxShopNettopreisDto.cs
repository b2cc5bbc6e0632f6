using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Preis
{
    /// <summary>
    /// Dto that contains a article´s price without sales tax of a customer group.
    /// </summary>
    public class ArtikelScxShopNettopreisDto : ArtikelNettopreisDto, IRabatt
    {
        #region IArtikelShopPreisDto Members
        /// <summary>
        /// Key of the shop.
        /// </summary>
        public ShopKey ShopKey { get; set; }

        /// <summary>
        /// Shopname (SCX_ShopWawi.ioShopId)
        /// </summary>
        public string ShopName { get; set; }

        /// <summary>
        /// Key of the customer group.
        /// </summary>
        public KundenGruppeKey KundenGruppeKey { get; set; }

        /// <summary>
        /// Article price´s discount. (Rabatt)
        /// </summary>
        public decimal Rabatt { get; set; }

        #endregion
        
    }
}
