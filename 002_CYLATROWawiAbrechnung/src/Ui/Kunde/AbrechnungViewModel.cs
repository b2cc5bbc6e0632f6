/*
 * Combines the four child view models into one tab content and exposes the warehouse list, the
 * selection and the tab's visibility. A selection change is reported through OnWarehouseSelected,
 * which the controller subscribes to in order to push the warehouse to its children and reload the
 * rules. IsVisible is set per customer by the controller.
 */
using System;
using System.Collections.Generic;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.Allgemein;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenRegeln;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerplatzAusnahmen;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.KundeBearbeiten.TabContainer;
using DevExpress.Xpf.Docking;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde
{
    internal class AbrechnungViewModel : DeprecatedViewModelBase, ITabContentViewModel
    {
        private bool _isVisible;
        private IReadOnlyList<AbrechnungLagerModel> _warehouses;
        private AbrechnungLagerModel _selectedWarehouse;

        public bool IsEnabled { get; set; } = true;

        public AbrechnungViewModel(
            AbrechnungAllgemeinViewModel allgemeinViewModel,
            LagerkostenRegelnViewModel lagerkostenRegelnViewModel,
            LagerkostenProPlatzViewModel lagerkostenProPlatzViewModel,
            LagerplatzAusnahmenViewModel lagerplatzAusnahmenViewModel)
        {
            Allgemein = allgemeinViewModel;
            LagerkostenRegeln = lagerkostenRegelnViewModel;
            LagerkostenProPlatz = lagerkostenProPlatzViewModel;
            LagerplatzAusnahmen = lagerplatzAusnahmenViewModel;
        }

        /// <summary>
        /// Raised only by the SelectedWarehouse setter, with the newly selected warehouse, which
        /// may be null.
        /// </summary>
        public event Action<AbrechnungLagerModel> OnWarehouseSelected;

        public AbrechnungAllgemeinViewModel Allgemein { get; }

        public LagerkostenRegelnViewModel LagerkostenRegeln { get; }

        public LagerkostenProPlatzViewModel LagerkostenProPlatz { get; }

        public LagerplatzAusnahmenViewModel LagerplatzAusnahmen { get; }

        public string DisplayTitle => Properties.Resources.AbrechnungViewModel_DisplayTitle;

        public string ContentId => ContentIds.Abrechung;

        public string TargetName { get; set; }

        public bool IsVisible
        {
            get => _isVisible;
            set => SetField(ref _isVisible, value);
        }

        public IReadOnlyList<AbrechnungLagerModel> Warehouses
        {
            get => _warehouses;
            set => SetField(ref _warehouses, value);
        }

        /// <summary>
        /// The event is raised only when SetField reports a change, so reselecting the same
        /// warehouse does not reload the rules.
        /// </summary>
        public AbrechnungLagerModel SelectedWarehouse
        {
            get => _selectedWarehouse;
            set
            {
                if (SetField(ref _selectedWarehouse, value))
                {
                    OnWarehouseSelected?.Invoke(_selectedWarehouse);
                }
            }
        }
    }
}
