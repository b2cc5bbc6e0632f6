using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroAbrechnunglagerplatzBase;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;
using CYLATRO.Wawi.Abrechnung.Data.Settings;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Shared.Warehouse;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde
{
    /// <summary>
    /// Node for the warehouse TreeView in the frontend
    /// </summary>
    internal class AbrechnungLagerModel
    {
        /// <summary>
        /// A warehouse node that holds its storage areas, locations and initial preview rules, read
        /// once by Init.
        /// </summary>
        private readonly IAbrechnungSettingsGateway _settingsGateway;
        private readonly AbrechnungModel _parentModel;
        private readonly IFfnWarehouse _warehouse;

        /// <summary>
        /// Initializes a new instance of the <see cref="AbrechnungLagerModel"/> class.
        /// </summary>
        /// <param name="settingsGateway">The gateway to communicate with the abrechnung preview mechanism in wawi</param>
        /// <param name="parentModel">The parent model that contains warehouse specific data</param>
        /// <param name="warehouse">The warehouse</param>
        public AbrechnungLagerModel(IAbrechnungSettingsGateway settingsGateway, AbrechnungModel parentModel, IFfnWarehouse warehouse)
        {
            _settingsGateway = settingsGateway;
            _parentModel = parentModel;
            _warehouse = warehouse;
        }

        /// <summary>
        /// Gets the key of the warehouse
        /// </summary>
        public WarenlagerKey WarenlagerKey => _warehouse.Pk;

        /// <summary>
        /// Gets the name of the warehouse
        /// </summary>
        public string Name => _warehouse.Name;

        public IReadOnlyList<LagerPlatzDto> LagerPlaetze { get; private set; }
        public IReadOnlyList<LagerBereichDto> LagerBereiche { get; private set; }
        public IReadOnlyList<LagerkostenRegelnDto> InitialRules { get; private set; }

        internal void Init()
        {
            var warenlagerKey = _warehouse.Pk;
            LagerBereiche = _settingsGateway.GetLagerBereiche(warenlagerKey);
            LagerPlaetze = _settingsGateway.GetLagerPlaetze(warenlagerKey);
            // Reads from the preview session, so InitPreview for the same session must already
            // have run.
            InitialRules = _settingsGateway.GetPreviewRegeln(_parentModel.FulfillmentCustomer.LieferantKey, warenlagerKey, _parentModel.SessionId);
        }

        /// <summary>
        /// Creates a blank rule for this warehouse and customer. It has empty keys, the mode
        /// "Nicht_verwenden", manual calculation and the global user, ready to be filled in within
        /// the grid.
        /// </summary>
        internal AbrechnungLagerkostenRegelDto NewRule()
        {
            return new AbrechnungLagerkostenRegelDto(
                new AbrechnungLagerplatzKey(),
                WarenlagerKey,
                _parentModel.FulfillmentCustomer.LieferantKey,
                new WarenLagerPlatzKey(),
                new WarenLagerBereichKey(),
                default,
                AbrechnungLagerplatzModus.Nicht_verwenden,
                LagerkostenBerechnung.manuell,
                new ArtikelKey(),
                BenutzerKey.GlobalUserBenutzerKey);
        }
    }
}
