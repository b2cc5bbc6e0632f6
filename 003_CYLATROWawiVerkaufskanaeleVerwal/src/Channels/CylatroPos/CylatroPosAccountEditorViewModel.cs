/*
 * Edits one POS distribution account. The constructor copies branch name, company, root category,
 * warehouse, return warehouse, places and receipt printer from the CylatroPosAccount into
 * change-notifying properties. The selection lists are assigned from outside. Company and
 * warehouse key getters fall back to the first entry of their list while unset. Setters of the
 * warehouse key, return warehouse key and warehouse type raise change notifications for the
 * CanSelect flags computed from them, so bound controls re-evaluate whether place selection is
 * possible.
 */
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroPos
{
    using System.Linq;
    using Core.Domain.CylatroPos;
    using Data.Contracts.Keys;
    using CYLATRO.Mvvm.DataSource;
    using Controls.StatusControl;
    using CYLATRO.Data.Contracts.TransferObjects.Distribution;
    using Wawi.ListView.Contracts;
    using Core.Domain.ShopBased.CylatroPos;
    using ShopBased.CylatroPos.ViewData;

    internal class CylatroPosAccountEditorViewModel : VerwaltungAccountBaseViewModel
    {
        /// <summary>
        /// Selection lists are assigned through their setters from outside; the constructor sets
        /// none of them.
        /// </summary>
        private ObservableDataSource<FirmaViewModel> _availableCompanies;
        private ObservableDataSource<CategoryViewModel> _availableCategories;
        private FirmaKey _companyKey;
        private bool _useRootCategory;
        private KategorieKey _rootCategoryKey;
        private string _branchName;
        private ObservableDataSource<WarehouseViewModel> _availableWarehouses;
        private ObservableDataSource<WarehouseTypViewModel> _availableWarehouseTypes;
        private WarenlagerKey _warehouseKey;
        private WarenlagerKey _returnWarehouseKey;
        private WarenLagerPlatzKey _warehouseReturnPlaceKey;
        private ObservableDataSource<KeyNameViewModel<WarenLagerPlatzKey>> _availableWarehouseReturnPlaces;
        private ObservableDataSource<KeyNameViewModel<WarenLagerPlatzKey>> _availableWarehousePlaces;
        private ObservableDataSource<KeyNameViewModel<DruckerKey>> _availableReceiptPrinters;
        private WarenLagerPlatzKey _warehousePlaceKey;
        private WarehouseTyp _warehouseTyp;
        private DruckerKey _receiptPrinterKey;

        public CylatroPosAccountEditorViewModel(
            DistributionAccountKey key, 
            CylatroPosAccountEditorCommands commands,
            StatusViewModel statusViewModel,
            CylatroPosAccount posAccount, 
            IListViewModel<CylatroPosAccountEditorRegisterItemViewModel> registerListViewModel)
        {
 
            this.Key = key;
            this.Type = DistributionType.CylatroPos;
            this.StatusViewModel = statusViewModel;
            this.PosAccount = posAccount;
            this.RegisterListViewModel = registerListViewModel;
            this.Commands = commands;

            // Going through the setter also sets AccountName, as every BranchName assignment does.
            this.BranchName = posAccount.BranchName;

            // A key above zero counts as a stored root category. For kKategorie 0, UseRootCategory
            // becomes false and RootCategoryKey gets the Wawi root constant, so the editor always
            // holds a non-default key.
            if (posAccount.RootCategoryKey.kKategorie > 0)
            {
                this.UseRootCategory = true;
                this.RootCategoryKey = posAccount.RootCategoryKey;
            }
            else
            {
                this.UseRootCategory = false;
                this.RootCategoryKey = Data.Contracts.Keys.KategorieKeyConstants.WawiWurzelKategorie();
            }

            this.CompanyKey = posAccount.CompanyKey;      
            
            this.WarehouseKey = posAccount.WarehouseKey;
            this.WarehouseTyp = posAccount.WarehouseTyp;
            this.WarehousePlaceKey = posAccount.WarehousePlaceKey;

            this.ReturnWarehouseKey = posAccount.ReturnWarehouseKey;
            this.ReturnWarehousePlaceKey = posAccount.ReturnWarehousePlaceKey;

            this.ReceiptPrinterKey = posAccount.ReceiptPrinterKey;
        }

        public StatusViewModel StatusViewModel { get; }

        public CylatroPosAccount PosAccount { get; }

        public string BranchName
        {
            get => _branchName;
            set
            {
                this.SetField(ref this._branchName, value, nameof(BranchName));
                // AccountName mirrors the branch name on each assignment, including the one in the
                // constructor.
                AccountName = value;
            }
        }

        public FirmaKey CompanyKey
        {
            get
            {
                // The fallback is computed on each read and not stored; a null or empty company
                // list yields null.
                if (this._companyKey == null)
                {
                    return AvailableCompanies?.FirstOrDefault()?.Key;
                }

                return _companyKey;
            }

            set => this.SetField(ref this._companyKey, value, nameof(CompanyKey));
        }

        public bool UseRootCategory
        {
            get => _useRootCategory;
            set => SetField(ref _useRootCategory, value, nameof(UseRootCategory));
        }

        public KategorieKey RootCategoryKey
        {
            get => _rootCategoryKey;
            set => SetField(ref _rootCategoryKey, value, nameof(RootCategoryKey));
        }

        public WarenlagerKey WarehouseKey
        {
            get
            {
                if (this._warehouseKey == null)
                {
                    return AvailableWarehouses?.FirstOrDefault()?.Key;
                }

                return _warehouseKey;
            }

            set
            {
                this.SetField(ref this._warehouseKey, value, nameof(WarehouseKey));
                // CanSelectWarehouseTyp is computed from WarehouseKey, so bindings to it are
                // refreshed here.
                this.RaisePropertyChanged(nameof(CanSelectWarehouseTyp));
            }
        }

        public WarenlagerKey ReturnWarehouseKey
        {
            get
            {
                if (this._returnWarehouseKey == null)
                {
                    // Falls back to the same first warehouse as WarehouseKey.
                    return AvailableWarehouses?.FirstOrDefault()?.Key;
                }

                return _returnWarehouseKey;
            }

            set
            {
                this.SetField(ref this._returnWarehouseKey, value, nameof(ReturnWarehouseKey));
                // Refreshes the return-place flag, which looks up the return warehouse.
                this.RaisePropertyChanged(nameof(CanSelectWarehouseReturnPlaces));
            }
        }

        public ObservableDataSource<FirmaViewModel> AvailableCompanies { get => _availableCompanies; set => SetField(ref _availableCompanies, value, nameof(AvailableCompanies)); }

        public ObservableDataSource<CategoryViewModel> AvailableCategories { get => _availableCategories; set => SetField(ref _availableCategories, value, nameof(AvailableCategories)); }

        public ObservableDataSource<WarehouseViewModel> AvailableWarehouses { get => _availableWarehouses; set => SetField(ref _availableWarehouses, value, nameof(AvailableWarehouses)); }

        public WarehouseTyp WarehouseTyp
        {
            get => _warehouseTyp;
            set
            {
                SetField(ref this._warehouseTyp, value, nameof(WarehouseTyp));
                // CanSelectWarehousePlaces depends on the selected type.
                RaisePropertyChanged(nameof(CanSelectWarehousePlaces));
            }
        }

        public ObservableDataSource<WarehouseTypViewModel> AvailableWarehouseTypes { get => _availableWarehouseTypes; set => SetField(ref _availableWarehouseTypes, value, nameof(AvailableWarehouseTypes)); }

        public IListViewModel<CylatroPosAccountEditorRegisterItemViewModel> RegisterListViewModel { get; }
        
        public CylatroPosAccountEditorCommands Commands { get; }

        public WarenLagerPlatzKey WarehousePlaceKey { get => _warehousePlaceKey;  set => SetField(ref _warehousePlaceKey, value, nameof(WarehousePlaceKey)); }

        public WarenLagerPlatzKey ReturnWarehousePlaceKey { get =>_warehouseReturnPlaceKey; set => SetField(ref _warehouseReturnPlaceKey, value, nameof(ReturnWarehousePlaceKey)); }

        public ObservableDataSource<KeyNameViewModel<WarenLagerPlatzKey>> AvailableWarehousePlaces { get => _availableWarehousePlaces; set => SetField(ref _availableWarehousePlaces, value, nameof(AvailableWarehousePlaces)); }

        public ObservableDataSource<KeyNameViewModel<WarenLagerPlatzKey>> AvailableWarehouseReturnPlaces { get => _availableWarehouseReturnPlaces; set => SetField(ref _availableWarehouseReturnPlaces, value, nameof(AvailableWarehouseReturnPlaces)); }

        public ObservableDataSource<KeyNameViewModel<DruckerKey>> AvailableReceiptPrinters { get =>_availableReceiptPrinters; set => SetField(ref _availableReceiptPrinters, value, nameof(AvailableReceiptPrinters)); }

        public DruckerKey ReceiptPrinterKey { get => _receiptPrinterKey; set => SetField(ref _receiptPrinterKey, value, nameof(ReceiptPrinterKey)); }

        /// <summary>
        /// The three flags below read AvailableWarehouses or AvailableWarehouseTypes with no null
        /// check, so those lists must be assigned before the flags are read.
        /// </summary>
        public bool CanSelectWarehouseTyp
        {
            get
            {
                // Matches through the WarehouseKey getter, so with no key set it checks the first
                // warehouse. True only when the matched warehouse has UseLagerplatzVerwaltung
                // true; a missing match gives false.
                return AvailableWarehouses.FirstOrDefault(item => item.Key.Equals(WarehouseKey))?.UseLagerplatzVerwaltung == true;
            }
        }

        public bool CanSelectWarehousePlaces
        {
            get
            {
                // True only if the entry whose key equals the current WarehouseTyp allows place
                // selection; an unknown type gives false.
                return AvailableWarehouseTypes.FirstOrDefault(item => item.Key.Equals(WarehouseTyp))?.CanSelectPlatz == true;
            }
        }
        public bool CanSelectWarehouseReturnPlaces
        {
            get
            {
                // Checked the same way as CanSelectWarehouseTyp, but against the return warehouse,
                // including its first-warehouse fallback.
                var returnWarehouse = AvailableWarehouses.FirstOrDefault(item => item.Key.Equals(ReturnWarehouseKey));

                return returnWarehouse?.UseLagerplatzVerwaltung == true;
            }
        }
    }
}
