/*
 * Holds the lookup lists for the POS account editor: companies, categories, warehouses and receipt
 * printers. RefreshAll loads all four from the selector gateway, the category gateway and the
 * printer repository singleton, so every list stays null until it has been called.
 */
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroPos
{
    using System.Collections.Generic;
    using System.Linq;
    using Data.Contracts.TransferObjects.ArtikelVerwaltung;
    using Data.Contracts.TransferObjects.CommonSelectors;
    using Data.Contracts.TransferObjects.Druckerverwaltung;
    using Data.Contracts.Gateways.CommonSelector;
    using Data.Contracts.Gateways.Kategorie;
    using CYLATRO.Ausgabe;
    using CYLATRO.Ausgabe.Contracts;

    internal sealed class CylatroPosAccountEditorSessionData
    {
        private readonly ICommonSelectorDataGateway _commonSelectorDataGateway;
        private readonly IKategorieDataGateway _kategorieDataGateway;
        private readonly IDruckerRepository _druckerRepository;
        internal CylatroPosAccountEditorSessionData(ICommonSelectorDataGateway commonSelectorDataGateway, IKategorieDataGateway kategorieDataGateway)
        {
            this._commonSelectorDataGateway = commonSelectorDataGateway;
            this._kategorieDataGateway = kategorieDataGateway;
            // The printer repository is taken from its singleton instance, not from the
            // constructor arguments.
            this._druckerRepository = DruckerRepository.Instance;
        }

        internal void RefreshAll()
        {
            AvailableCompanies = _commonSelectorDataGateway.GetAvailableFirmen().ToList();

            // Only active categories are kept; the root entry is then appended, so the list holds
            // at least that root even when no category is active.
            var categories = _kategorieDataGateway.GetKategorieTreeItemsAll().Where(cat => cat.Aktiv).ToList();
            
            categories.Add(KategorieDto.GetWawiWurzelDto());

            // Exposed as a read-only wrapper over the built list.
            AvailableCategoriers = categories.AsReadOnly();

            // Keeps only active warehouses whose type is article stock or return.
            var allowedWarehousetypes = new[] { WarenlagerTyp.ArtikelLager, WarenlagerTyp.Return };
            AvailableWarehouses = this._commonSelectorDataGateway.GetAvailableWarenlager().Where(w => allowedWarehousetypes.Contains(w.WarenlagerTyp) && w.Aktiv).ToList();

            // Each repository printer becomes a DruckerDto, with its Value wrapped as the
            // DruckerKey and its Name copied.
            AvailableReceiptPrinters = this._druckerRepository.GetVerfügbareDrucker().Select(printer => new DruckerDto() { DruckerKey = new Data.Contracts.Keys.DruckerKey(printer.Value), Name = printer.Name }).ToList();
        }

        public IReadOnlyList<FirmaDto> AvailableCompanies { get; private set; }

        public IReadOnlyList<KategorieDto> AvailableCategoriers { get; private set; }

        public IReadOnlyList<WarenlagerDto> AvailableWarehouses { get; private set; }
        
        public IReadOnlyList<DruckerDto> AvailableReceiptPrinters { get; private set; }
    }
}
