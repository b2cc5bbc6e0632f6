/*
 * Backs the editor for one POS sales-channel account. It hands the view the data sources its
 * selection lists bind to, and it keeps two values of its own: the chosen shipping methods and the
 * root-category flag. The CanSelect properties take a key from CurrentAccount, find the matching
 * entry in a data source and read that entry's capability flag, so they are recomputed on every
 * read. Language changes go through LanguageChanging, and any handler of that event can veto the
 * change before it reaches the account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Behaviors;
using CYLATRO.Wawi.Verkaufskanaele.Core;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos
{
    internal class PosAccountEditorViewModel : VerwaltungAccountViewModelBase<IPosAccount>
    {
        /// <summary>
        /// Starts as an empty list, so the getter and both order-free comparisons always have a
        /// list to work on before anything is assigned.
        /// </summary>
        private List<VersandartKey> _selectedShippingMethods = new();
        private bool _useRootCategory;

        public ICommand AddRegisterCommand { get; internal set; }
        public ICommand DeleteRegisterCommand { get; internal set; }
        public ICommand OpenQueueCommand { get; internal set; }
        public CompanyDataSource CompanyDataSource { get; internal set; }
        public CategoryDataSource CategoryDataSource { get; internal set; }
        public WarehouseDataSource WarehouseDataSource { get; internal set; }
        public WarehouseTypDataSource WarehouseTypDataSource { get; internal set; }
        public WarehousePlacesDataSource WarehousePlaceDataSource { get; internal set; }
        public WarehouseDataSource ReturnWarehouseDataSource { get; internal set; }
        public ReturnWarehousePlacesDataSource ReturnWarehousePlaceDataSource { get; internal set; }
        public PosPrinterDataSource PrinterDataSource { get; internal set; }
        public ViewModelDataSource<PosAccountKasseViewData> PosAccountKasseViewModelDataSource { get; internal set; }
        public ShippingMethodDataSource ShippingMethodDataSource { get; internal set; }

        public List<VersandartKey> SelectedShippingMethods
        {
            get => _selectedShippingMethods;
            set
            {
                // The same keys in a different order count as equal, so SetField is skipped and a
                // mere reordering is not reported as a change.
                if (_selectedShippingMethods.SequenceEqualWithoutOrder(value))
                {
                    return;
                }

                SetField(ref _selectedShippingMethods, value);
            }
        }

        public LanguageUsedDataSource LanguageUsedDataSource { get; internal set; }

        public bool SelectedShippingMethodsEqualsAccountVersandarten
        {
            // Needs CurrentAccount to be set, because it is read without a null check; the
            // selection is compared with the account's own shipping keys, ignoring order.
            get => _selectedShippingMethods.SequenceEqualWithoutOrder(CurrentAccount.Versandarten.Select(x => x.VersandartKey));
        }

        public bool UseRootCategory
        {
            get => _useRootCategory;
            set => SetField(ref _useRootCategory, value);
        }

        public bool CanSelectWarehouseTyp
        {
            // Yields false when there is no account, when no warehouse matches or when the match
            // has no storage-place management; for example, a matching warehouse with
            // UseLagerplatzVerwaltung true yields true.
            get => WarehouseDataSource.FirstOrDefault(item => item.Key.Equals(CurrentAccount?.WarehouseKey))?.UseLagerplatzVerwaltung ?? false;
        }

        public bool CanSelectWarehousePlaces
        {
            // Follows the same lookup as CanSelectWarehouseTyp, but matches the account's
            // WarehouseTyp against the type list and reads CanSelectPlatz.
            get => WarehouseTypDataSource.FirstOrDefault(item => item.Key.Equals(CurrentAccount?.WarehouseTyp))?.CanSelectPlatz ?? false;
        }

        public bool CanSelectWarehouseReturnPlaces
        {
            // Uses the same warehouse list as CanSelectWarehouseTyp but matches
            // ReturnWarehouseKey, so return places depend on the return warehouse's own flag.
            get => WarehouseDataSource.FirstOrDefault(item => item.Key.Equals(CurrentAccount?.ReturnWarehouseKey))?.UseLagerplatzVerwaltung ?? false;
        }

        /// <summary>
        /// Raised before a real language change; a handler that sets Cancel keeps the current
        /// language.
        /// </summary>
        public event EventHandler<Behaviors.CancelableEventArgs>? LanguageChanging;
        
        public SpracheKey LanguageKey
        {
            get => CurrentAccount.LanguageKey;
            set
            {
                // Null is ignored, so the binding can never clear the account's language.
                if (value == null)
                {
                    return;
                }

                // Only a different key asks listeners; assigning the current key again skips the
                // event.
                if (CurrentAccount.LanguageKey != value)
                {
                    var changingArgs = new Behaviors.CancelableEventArgs();
                    LanguageChanging?.Invoke(this, changingArgs);

                    if (changingArgs.Cancel)
                    {
                        return;
                    }
                }
                CurrentAccount.LanguageKey = value;
            }
        }
    }
}
