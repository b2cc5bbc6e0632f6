/*
 * Caches the lookup lists the shop editor offers (companies, categories, currencies, customer
 * groups and languages) and serves them as read-only collections or freshly mapped view models.
 * The three data gateways passed in are its only sources, and nothing is loaded until RefreshAll
 * runs. RefreshAll fills every list. RefreshCustomerGroups can also be called alone to reload only
 * the customer groups. Currencies, customer groups and languages are kept as DTOs and turned into
 * view models on each read by the private MapToViewModel overloads.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using CYLATRO.Data.Contracts.TransferObjects.Vertriebswege;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Data.Contracts.Gateways.Kategorie;
using CYLATRO.Data.DataGateway.Contracts.Shop;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop
{
    internal sealed class CylatroShopEditorSessionData
    {
        private readonly ICommonSelectorDataGateway _commonSelectorDataGateway;
        private readonly IKategorieDataGateway _kategorieDataGateway;
        private readonly IShopDataGateway _shopDataGateway;

        internal CylatroShopEditorSessionData(
            ICommonSelectorDataGateway commonSelectorDataGateway,
            IKategorieDataGateway kategorieDataGateway,
            IShopDataGateway shopDataGateway
        )
        {
            _commonSelectorDataGateway = commonSelectorDataGateway;
            _kategorieDataGateway = kategorieDataGateway;
            _shopDataGateway = shopDataGateway;
        }

        /// <summary>
        /// These lists are cleared and refilled in place rather than replaced, so the same readonly
        /// instances live as long as this object; they stay empty until a refresh runs.
        /// </summary>
        private readonly List<KundenGruppeDto> _customerGroupDtos = new List<KundenGruppeDto>();
        private readonly List<SpracheDto> _languageDtos = new List<SpracheDto>();
        private readonly List<CYLATRO.Data.Contracts.TransferObjects.Vertriebswege.WaehrungDto> _wahreungDtos = new List<CYLATRO.Data.Contracts.TransferObjects.Vertriebswege.WaehrungDto>();

        /// <summary>
        /// Null until RefreshAll has run at least once; RefreshCustomerGroups alone never sets it
        /// or AvailableCategories.
        /// </summary>
        public IReadOnlyList<FirmaDto> AvailableCompanies { get; private set; }
        public IReadOnlyList<KategorieDto> AvailableCategories { get; private set; }

        /// <summary>
        /// Each read maps the cached DTOs again, so every call returns a new list of new view model
        /// objects; state set on a returned item does not survive to the next read.
        /// </summary>
        public IReadOnlyList<CurrencyViewModel> AvailableCurrencies => _wahreungDtos.Select(MapToViewModel).ToList();
        public IReadOnlyList<CustomerGroupViewModel> AvailableCustomerGroups => _customerGroupDtos.Select(MapToViewModel).ToList();
        public IReadOnlyList<LanguageViewModel> AvailableLanguages => _languageDtos.Select(MapToViewModel).ToList();

        public void RefreshCustomerGroups()
        {
            _customerGroupDtos.Clear();
            _customerGroupDtos.AddRange(_commonSelectorDataGateway.GetAvailableKundenGruppen());
        }

        /// <summary>
        /// Replaces all five collections from the gateways, reusing RefreshCustomerGroups so the
        /// customer groups are loaded the same way as in a single refresh.
        /// </summary>
        internal void RefreshAll()
        {
            AvailableCompanies = _commonSelectorDataGateway.GetAvailableFirmen().ToList();
            // Only active categories are kept, and the root entry from GetWawiWurzelDto is
            // appended last, so the list holds at least that one item even when no category is
            // active.
            AvailableCategories = _kategorieDataGateway.GetKategorieTreeItemsAll()
                .Where(cat => cat.Aktiv)
                .Append(KategorieDto.GetWawiWurzelDto())
                .ToList();

            _wahreungDtos.Clear();
            _wahreungDtos.AddRange(_shopDataGateway.GetAllWaehrungen());

            RefreshCustomerGroups();

            _languageDtos.Clear();
            _languageDtos.AddRange(_commonSelectorDataGateway.GetAvailableSprachen());
        }

        #region View Model Mapping

        private static LanguageViewModel MapToViewModel(SpracheDto arg)
        {
            return new LanguageViewModel
            {
                Key = arg.SpracheKey,
                Name = arg.SpracheBezeichnung
            };
        }

        private static CustomerGroupViewModel MapToViewModel(KundenGruppeDto arg)
        {
            return new CustomerGroupViewModel
            {
                Key = arg.KundenGruppeKey,
                Name = arg.Name
            };
        }

        private static CurrencyViewModel MapToViewModel(CYLATRO.Data.Contracts.TransferObjects.Vertriebswege.WaehrungDto arg)
        {
            return new CurrencyViewModel
            {
                Key = arg.Key,
                Name = arg.Name
            };
        }

        #endregion View Model Mapping
    }
}
