/*
 * Edits one register row of a POS account: it wraps a CylatroPosRegisterItem, copies its name,
 * warehouse, place and printer keys into change-notifying properties, and holds the lists the row
 * offers for selection. The two warehouse key getters fall back to the first available warehouse
 * while no key is set. The three selection flags are constant, and AvailableDrucker reads the same
 * list as AvailableReceiptPrinters.
 */
using System.Linq;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroPos
{
    using System.Timers;
    using System.Windows;
    using Verwaltung.Channels.Shared;
    using Core.Domain.CylatroPos;
    using Data.Contracts.Keys;
    using Data.Contracts.TransferObjects.Activation;
    using CYLATRO.Domain.ValueObject;
    using CYLATRO.Mvvm.DataSource;
    using Mvvm;
    using Properties;

    internal class CylatroPosAccountEditorRegisterItemViewModel : VerwaltungObservableObject<CylatroPosRegisterItem>
    {
        /// <summary>
        /// The available lists are filled from outside through their setters; none of them is set
        /// in the constructor.
        /// </summary>
        private ObservableDataSource<WarehouseViewModel> _availableWarehouses;
        private ObservableDataSource<KeyNameViewModel<WarenLagerPlatzKey>> _availableWarehousePlaces;
        private ObservableDataSource<KeyNameViewModel<WarenLagerPlatzKey>> _availableWarehouseReturnPlaces;
        private ObservableDataSource<KeyNameViewModel<DruckerKey>> _availableReceiptPrinters;
        private WarenlagerKey _warehouseKey;
        private WarenlagerKey _returnWarehouseKey;
        private WarenLagerPlatzKey _warehousePlaceKey;
        private WarenLagerPlatzKey _warehouseReturnPlaceKey;
        private DruckerKey _receiptPrinterKey;
        private string _registerName;
        /// <summary>
        /// At this point AvailableWarehouses is still null, so a null warehouse key from the item
        /// stays null in the field and the fallback in the getter only takes effect once a list is
        /// assigned.
        /// </summary>
        public CylatroPosAccountEditorRegisterItemViewModel(CylatroPosRegisterItem item) : base(item)
        {
            RegisterName = item.RegisterName;
            WarehouseKey = item.WarehouseKey;
            WarehousePlaceKey = item.WarehousePlaceKey;
            ReturnWarehouseKey = item.ReturnWarehouseKey;
            ReturnWarehousePlaceKey = item.ReturnWarehousePlaceKey;
            ReceiptPrinterKey = item.ReceiptPrinterKey;
        }
        public string RegisterName { get => _registerName; set => SetField(ref _registerName, value, nameof(RegisterName));}
        public WarenlagerKey WarehouseKey
        {
            get
            {
                // The fallback is returned, not stored: with warehouses A and B available and no
                // key set, the getter yields A's key while the field stays null. With a null or
                // empty list it yields null.
                if (this._warehouseKey == null)
                {
                    return AvailableWarehouses?.FirstOrDefault()?.Key;
                }

                return _warehouseKey;
            }

            set => SetField(ref this._warehouseKey, value, nameof(WarehouseKey));
        }
        public WarenlagerKey ReturnWarehouseKey
        {
            get
            {
                if (this._returnWarehouseKey == null)
                {
                    // Uses the same first entry as WarehouseKey, so with neither key set both
                    // getters return the same warehouse key.
                    return AvailableWarehouses?.FirstOrDefault()?.Key;
                }

                return _returnWarehouseKey;
            }

            set => SetField(ref this._returnWarehouseKey, value, nameof(ReturnWarehouseKey));
        }
        public ObservableDataSource<WarehouseViewModel> AvailableWarehouses { get => _availableWarehouses; set => SetField(ref _availableWarehouses, value, nameof(AvailableWarehouses)); }
        public ObservableDataSource<KeyNameViewModel<WarenLagerPlatzKey>> AvailableWarehousePlaces { get => _availableWarehousePlaces; set => SetField(ref _availableWarehousePlaces, value, nameof(AvailableWarehousePlaces)); }
        public WarenLagerPlatzKey WarehousePlaceKey
        {
            get => _warehousePlaceKey;
            set => SetField(ref _warehousePlaceKey, value, nameof(WarehousePlaceKey));
        }
        public ObservableDataSource<KeyNameViewModel<WarenLagerPlatzKey>> AvailableWarehouseReturnPlaces { get => _availableWarehouseReturnPlaces; set => SetField(ref _availableWarehouseReturnPlaces, value, nameof(AvailableWarehouseReturnPlaces)); }
        public WarenLagerPlatzKey ReturnWarehousePlaceKey
        {
            get => _warehouseReturnPlaceKey;
            set => SetField(ref _warehouseReturnPlaceKey, value, nameof(ReturnWarehousePlaceKey));
        }
        public ObservableDataSource<KeyNameViewModel<DruckerKey>> AvailableReceiptPrinters { get => _availableReceiptPrinters; set => SetField(ref _availableReceiptPrinters, value, nameof(AvailableReceiptPrinters));}
        public DruckerKey ReceiptPrinterKey { get => _receiptPrinterKey; set => SetField(ref _receiptPrinterKey, value, nameof(ReceiptPrinterKey));}

        /// <summary>
        /// Always true here, whereas the account editor derives its flags of the same names from
        /// the selected warehouse and warehouse type.
        /// </summary>
        public bool CanSelectWarehouseTyp
        {
            get
            {
                return true;
            }
        }

        public bool CanSelectWarehousePlaces
        {
            get
            {
                return true;
            }
        }
        public bool CanSelectWarehouseReturnPlaces
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns the same backing field as AvailableReceiptPrinters; change notifications are
        /// raised only under the name AvailableReceiptPrinters.
        /// </summary>
        public ObservableDataSource<KeyNameViewModel<DruckerKey>> AvailableDrucker
        {
            get
            {
                return _availableReceiptPrinters;
            }
        }
    }


}
