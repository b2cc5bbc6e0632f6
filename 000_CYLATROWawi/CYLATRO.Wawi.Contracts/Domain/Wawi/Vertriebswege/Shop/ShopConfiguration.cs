using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Domain.Wawi.Vertriebswege.Shop
{
    /// <summary>
    /// One shop as the older shop editor edits it: its licence and sync access, company, root
    /// category, order options, the currencies, customer groups and languages it uses (each with
    /// its default) and the module licences activated for it.
    /// </summary>
    public class ShopConfiguration
    {
        public ShopKey Key { get; set; }

        public string License { get; set; }

        public string InternalName { get; set; }

        public FirmaKey CompanyKey { get; set; }

        public KategorieKey RootCategoryKey { get; set; }

        public bool LockTransfer { get; set; }

        public bool UseShopOrderNo { get; set; }

        public bool OrderAsOffer { get; set; }

        public string URL { get; set; }

        public string SyncName { get; set; }

        public string SyncPassword { get; set; }

        public WaehrungKey[] SelectedCurrencyKeys { get; set; } = new WaehrungKey[0];

        public WaehrungKey[] DefaultCurrencyKey { get; set; }

        public KundenGruppeKey[] SelectedCustomerGroupKeys { get; set; } = new KundenGruppeKey[0];

        public KundenGruppeKey[] DefaultCustomerGroupKey { get; set; }

        public SpracheKey[] SelectedLanguageKeys { get; set; } = new SpracheKey[0];

        public SpracheKey[] DefaultLanguageKey { get; set; }

        /// <summary>Whether the shop's connection still has to pass a test before it may be saved.</summary>
        public bool NeedsConnectionTest { get; set; }

        public IList<ShopModuleLicense> ModuleLicenses { get; set; } = new List<ShopModuleLicense>();
    }
}
