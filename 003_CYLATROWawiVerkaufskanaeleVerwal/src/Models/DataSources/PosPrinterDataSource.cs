/*
 * Builds printer choices for a shop. The list is the available printers from the repository plus
 * the receipt and voucher printers saved on the current shop, so a stored setting still appears
 * when it is not among the available printers. Available printers are loaded once per instance
 * through Lazy. Shop printer settings sit in a static dictionary shared by all instances, and it
 * is refilled from dbo.tShop by a raw query whenever the requested shop is missing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

using CYLATRO.Ausgabe.Contracts;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Database;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources
{
    internal sealed class PosPrinterDataSource : BasisDatenDataSource<KeyNameViewData<DruckerKey>>
    {
        /// <summary>
        /// Because this field is static, entries persist across instances until the next
        /// ReloadShops clears and refills the whole map.
        /// </summary>
        private static readonly Dictionary<ShopKey, Shop> ShopPrinterMapping = new();
        private readonly Func<ShopKey> _getShopKey;

        /// <summary>
        /// Defers the repository call until the first fetch and then reuses the same list for later
        /// fetches of this instance.
        /// </summary>
        private readonly Lazy<List<KeyNameViewData<DruckerKey>>> _drucker;
        private readonly IDruckerRepository _printerRepository;

        public PosPrinterDataSource(Func<ShopKey> getShopKey, IDruckerRepository printeRepository)
        {
            _getShopKey = getShopKey;
            _printerRepository = printeRepository;
            _drucker = new Lazy<List<KeyNameViewData<DruckerKey>>>(GetDrucker);
        }

        protected override IEnumerable<KeyNameViewData<DruckerKey>> OnFetchData()
        {
            var shopKey = _getShopKey();
            // Adding to a fresh set copy keeps the lazily cached list unchanged, so shop printers
            // from one fetch do not leak into the next.
            var drucker = _drucker.Value.ToHashSet();
            // A null or not-yet-saved shop has no stored printer settings, so only the available
            // printers are returned.
            if (shopKey != null && !shopKey.IsNew())
            {
                if (!ShopPrinterMapping.TryGetValue(shopKey, out var matchingShop))
                {
                    // Cache is outdated. Try to load the printer settings for the shop.
                    ReloadShops();
                    // If the shop is still absent after reloading, this indexer throws
                    // KeyNotFoundException.
                    matchingShop = ShopPrinterMapping[shopKey];
                }

                // A null printer column falls back to the name of Drucker.None from
                // GetDefaultDrucker, and the same string is used as both key and label.
                drucker.Add(new KeyNameViewData<DruckerKey>(new DruckerKey(matchingShop.BelegDrucker ?? GetDefaultDrucker().Name), matchingShop.BelegDrucker ?? GetDefaultDrucker().Name));
                drucker.Add(new KeyNameViewData<DruckerKey>(new DruckerKey(matchingShop.GutscheinDrucker ?? GetDefaultDrucker().Name), matchingShop.GutscheinDrucker ?? GetDefaultDrucker().Name));
            }

            return drucker;
        }

        public override bool UseCache => false;

        public Drucker GetDefaultDrucker()
        {
            return Drucker.None;
        }

        private List<KeyNameViewData<DruckerKey>> GetDrucker()
        {
            return _printerRepository.GetVerfügbareDrucker()
                                     .Select(printer => new KeyNameViewData<DruckerKey>(new DruckerKey(printer.Value), printer.Name))
                                     .ToList();
        }

        /// <summary>
        /// Rebuilds the shared map from every tShop row, keyed by ShopKey built from kShop; the
        /// using block disposes the connection afterwards.
        /// </summary>
        private static void ReloadShops()
        {
            using (var connection = DbConnectionManager.Current.GetDatabaseConnection())
            {
                ShopPrinterMapping.Clear();

                foreach (var shopEntity in connection.Query<Shop>("SELECT tShop.kShop, tShop.cBelegDrucker, tShop.cGutscheinDrucker FROM dbo.tShop"))
                {
                    ShopPrinterMapping[new ShopKey(shopEntity.ShopId)] = shopEntity;
                }
            }
        }

        /// <summary>
        /// The Column attributes name the tShop columns selected in ReloadShops that each property
        /// corresponds to.
        /// </summary>
        private class Shop
        {
            [Column("kShop")]
            public int ShopId { get; set; }

            [Column("cBelegDrucker")]
            public string BelegDrucker { get; set; }

            [Column("cGutscheinDrucker")]
            public string GutscheinDrucker { get; set; }
        }
    }
}
