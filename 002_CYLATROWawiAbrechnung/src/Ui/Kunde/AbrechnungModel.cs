/*
 * Holds the billing data of one customer being edited and works against a preview in the settings
 * gateway, scoped by SessionId. SetKunde resolves the fulfillment customer. LoadInitialData then
 * reads the fulfiller settings, the option lists and the assigned warehouses, initializes a node
 * per warehouse and starts the preview. Rule edits live in that preview, so GetChanges, Validate
 * and Save read or write it per warehouse instead of holding rule lists in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroAbrechnunglagerplatzBase;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroFulfillereinstellungenBase;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS;
using CYLATRO.Mvvm.Validation;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;
using CYLATRO.Wawi.Abrechnung.Data.Settings;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Shared.Customer;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.KundeBearbeiten;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.TransferObjects;
using CYLATRO.Wawi.Kundenverwaltung.Core.Contracts.Common;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde
{
    internal class AbrechnungModel : IKundeBearbeitenModelExtension
    {
        private readonly IAbrechnungSettingsGateway _settingsGateway;
        private readonly IFulfillmentCustomerRepository _customerRepository;
        private readonly IFfnFulfillerWarehouseService _warehouseService;

        public AbrechnungModel(IAbrechnungSettingsGateway settingsGateway, IFulfillmentCustomerRepository customerRepository, IFfnFulfillerWarehouseService warehouseService)
        {
            _settingsGateway = settingsGateway;
            _customerRepository = customerRepository;
            _warehouseService = warehouseService;
        }

        public bool IsLoaded { get; private set; }

        /// <summary>
        /// Created once per model instance as 32 hex digits without hyphens. It is passed to every
        /// preview call of this model, its warehouse nodes and the controller.
        /// </summary>
        public string SessionId { get; } = Guid.NewGuid().ToString("N");

        public KundeDto Kunde { get; private set; }

        public IFulfillmentCustomer FulfillmentCustomer { get; private set; }

        public IReadOnlyList<AbrechnungLagerModel> Warehouses { get; private set; }

        /// <summary>
        /// False while no fulfillment customer was found, or when its MerchantId is null or empty.
        /// </summary>
        public bool IsMerchant => !string.IsNullOrEmpty(FulfillmentCustomer?.MerchantId);

        public AbrechnungsSettingsDto InitialSettings { get; private set; }

        public IReadOnlyList<AbrechnungsZeitraum> Intervals { get; private set; }

        public IReadOnlyList<BestandserfassungModus> Modes { get; private set; }

        public IReadOnlyList<LagerkostenBerechnung> CalculationModes { get; private set; }

        public IReadOnlyList<WarenlagerPlatzTyp> PlatzTypen { get; private set; }

        public async Task SetKunde(KundeDto kundeDto)
        {
            Kunde = kundeDto;
            FulfillmentCustomer = await _customerRepository.FindByKundeKey(kundeDto.KundeKey);
        }

        /// <summary>
        /// Accepts any AbrechnungChangeSet, even one without changes; Save skips those.
        /// </summary>
        public bool CanSave(IChangeSet changeSet)
        {
            return changeSet is AbrechnungChangeSet;
        }

        /// <summary>
        /// Writes nothing for a foreign change set, one without changes, or when no customer is
        /// set. Fulfiller settings are saved only when the set carries them, while each warehouse's
        /// full rule list is saved through SavePreview.
        /// </summary>
        public void Save(IChangeSet changeSet)
        {
            if (changeSet is not AbrechnungChangeSet abrechnungChangeSet || !abrechnungChangeSet.HasChanges)
            {
                return;
            }

            if (Kunde is null)
            {
                return;
            }

            if (abrechnungChangeSet.FulfillerEinstellungen is not null)
            {
                _settingsGateway.SaveFulfillerEinstellungen(Kunde.KundeKey, abrechnungChangeSet.FulfillerEinstellungen);
            }

            foreach (var warehouseChange in abrechnungChangeSet.WarehouseChangeSets)
            {
                _settingsGateway.SavePreview(FulfillmentCustomer.LieferantKey, warehouseChange.WarenlagerKey, SessionId, warehouseChange.Rules);
            }
        }

        /// <summary>
        /// For a missing customer or a key that does not exist yet, the model is only marked
        /// loaded. Warehouses and InitialSettings stay null, which Commit and
        /// ValidateWarehouseRules check for.
        /// </summary>
        internal async Task LoadInitialData()
        {
            if (Kunde is null || !Kunde.KundeKey.IsExisting)
            {
                IsLoaded = true;
                return;
            }

            InitialSettings = _settingsGateway.GetFulfillerEinstellungen(Kunde.KundeKey);
            Intervals = _settingsGateway.GetAvailableIntervals().ToList();
            Modes = _settingsGateway.GetAvailableModes().ToList();
            CalculationModes = _settingsGateway.GetCalculationModes();
            PlatzTypen = _settingsGateway.GetPlatzTypen();

            // Each node loads its areas, locations and initial preview rules synchronously in
            // Init.
            var warehouses = (await _warehouseService.GetAssignedWarehouses(Kunde.KundeKey)).Select(x => new AbrechnungLagerModel(_settingsGateway, this, x)).ToList();
            foreach (var warehouse in warehouses)
            {
                warehouse.Init();
            }

            Warehouses = warehouses;
            _settingsGateway.InitPreview(FulfillmentCustomer.LieferantKey, SessionId);

            // IsLoaded is set last, so Commit sees either no data or the full set.
            IsLoaded = true;
        }

        /// <summary>
        /// One warehouse change set is added per warehouse with its complete current preview rules,
        /// whether or not those rules differ from InitialRules.
        /// </summary>
        internal AbrechnungChangeSet GetChanges(AbrechnungsSettingsDto currentSettings)
        {
            var result = AbrechnungChangeSet.FromComparison(InitialSettings, currentSettings);
            foreach (var warehouseModel in Warehouses)
            {
                var rules = GetCurrentRulesForWarehouse(warehouseModel.WarenlagerKey);

                var lagerSet = new AbrechnungLagerChangeSet(warehouseModel.WarenlagerKey, rules);
                result.WarehouseChangeSets.Add(lagerSet);
            }

            return result;
        }

        private IReadOnlyList<LagerkostenRegelnDto> GetCurrentRulesForWarehouse(WarenlagerKey warenlagerKey)
        {
            return _settingsGateway.GetPreviewRegeln(FulfillmentCustomer.LieferantKey, warenlagerKey, SessionId).ToList();
        }

        public ValidationResult Validate()
        {
            return ValidateWarehouseRules();
        }

        /// <summary>
        /// Collects the names of warehouses whose current preview rules have duplicates per
        /// GetDuplicates and reports them in one error with an empty property name. For example,
        /// warehouses A and B give "A", a newline, then "* B" in the formatted message.
        /// </summary>
        private ValidationResult ValidateWarehouseRules()
        {
            var result = new List<PropertyError>();

            var warehouses = Warehouses;
            if (warehouses == null)
            {
                // Before any warehouses are loaded, validation reports nothing.
                return ValidationResult.Empty();
            }

            var warehousesWithDuplicates = new List<string>();
            foreach (var warehouse in warehouses)
            {
                var warehouseRules = GetCurrentRulesForWarehouse(warehouse.WarenlagerKey);
                var duplicates = warehouseRules.GetDuplicates();
                if (duplicates.Any())
                {
                    warehousesWithDuplicates.Add(warehouse.Name);
                }
            }

            if (warehousesWithDuplicates.Any())
            {
                var warehouseNames = string.Join(Environment.NewLine + "* ", warehousesWithDuplicates);
                result.Add(new PropertyError("", string.Format(Properties.Resources.LagerRegeln_Message_DuplicateRuleAffectedWarehouses, warehouseNames)));
            }

            return new ValidationResult(result);
        }
    }
}
