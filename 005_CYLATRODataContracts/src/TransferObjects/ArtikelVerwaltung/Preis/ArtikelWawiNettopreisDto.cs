using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Preis
{
    /// <summary>
    /// Has the same members as ArtikelShopNettopreisDto and is the backing object for
    /// ArtikelWawiPreisDto.
    /// </summary>
    public class ArtikelWawiNettopreisDto : ArtikelNettopreisDto, IRabatt
    {
        #region IArtikelShopPreisDto Members
        /// <summary>
        /// Key of the shop.
        /// </summary>
        public ShopKey ShopKey { get; set; }

        /// <summary>
        /// Is the price the shop´s standard price.
        /// </summary>
        public bool Standard { get; set; }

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
