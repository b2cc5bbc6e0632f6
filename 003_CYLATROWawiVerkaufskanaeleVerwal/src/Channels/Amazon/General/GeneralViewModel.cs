/*
 * Holds the general settings of an Amazon account for an editor view. Each setting is a property
 * whose setter goes through SetField, so bound controls are notified of changes. The view model
 * also carries the option lists the view offers for payment, position name source and processing
 * time. It also carries a color palette and the command set passed in at construction. The one
 * derived property, SelectedProcessingTimeIsNotFixed, has no field of its own. It is kept in step
 * through the setter of SelectedProcessingTime.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpf.Editors;
using CYLATRO.Mvvm;
using CYLATRO.Mvvm.ViewModel;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Verkaufskanaele;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.General
{
    internal class GeneralViewModel : ViewModelBase
    {
        /// <summary>
        /// The command set is fixed here, because GeneralCommandSet has only a getter.
        /// </summary>
        public GeneralViewModel(GeneralCommandSet generalCommandSet)
        {
            GeneralCommandSet = generalCommandSet;
        }

        private string _sellerName;

        public string SellerName
        {
            get { return _sellerName; }
            set { SetField(ref _sellerName, value); }
        }

        private IList<KeyNameViewData<ZahlungsartKey>> _paymentListItems;
        private IList<KeyNameViewData<PositionNameSourceType>> _positionNameSourceListItems;
        private bool _ordersAutomaticallyPaid;
        private ZahlungsartKey _selectedPayment;
        private bool _replaceOrderPositionName;
        private PositionNameSourceType _selectedPositionNameSource;
        private bool _createDeliveryPosition;
        private bool _sendMultichannelEmail;
        /// <summary>
        /// Like OrderNotice, this string stays null until a value is set, and nothing here checks
        /// its content.
        /// </summary>
        private string _multichannelEmailCopy;
        private bool _useOrderNotice;
        private string _orderNotice;
        private bool _sendCurrentStock;
        private bool _fetchInventoryData;
        private bool _afnFbaNotMfn;
        private bool _ignoreAmazonPay;
        private ProcessingTimeType _selectedProcessingTime;
        /// <summary>
        /// This is a plain int with no range check in the view model, so any bounds must be
        /// enforced elsewhere.
        /// </summary>
        private int _globalProcessingTime;
        private bool _useVcs;
        /// <summary>
        /// Nullable, so a missing date is a valid state next to UseVcs.
        /// </summary>
        private DateTime? _vcsFrom;
        private IList<KeyNameViewData<ProcessingTimeType>> _processingTimeListItems;

        public bool SendCurrentStock
        {
            get { return _sendCurrentStock; }
            set { SetField(ref _sendCurrentStock, value); }
        }

        public bool FetchInventoryData
        {
            get { return _fetchInventoryData; }
            set { SetField(ref _fetchInventoryData, value); }
        }

        public bool AfnFbaNotMfn
        {
            get { return _afnFbaNotMfn; }
            set { SetField(ref _afnFbaNotMfn, value); }
        }

        public bool IgnoreAmazonPay
        {
            get { return _ignoreAmazonPay; }
            set { SetField(ref _ignoreAmazonPay, value); }
        }

        public ProcessingTimeType SelectedProcessingTime
        {
            get { return _selectedProcessingTime; }
            set
            {
                // SetField's result gates this call, so the dependent notification is raised only
                // when SetField reports that the value changed. The derived property has no
                // backing field, so without this call bound views would keep showing its old
                // value.
                if (SetField(ref _selectedProcessingTime, value))
                {
                    RaisePropertiesChanged(nameof(SelectedProcessingTimeIsNotFixed));
                }
            }
        }

        public int GlobalProcessingTime
        {
            get { return _globalProcessingTime; }
            set { SetField(ref _globalProcessingTime, value); }
        }

        /// <summary>
        /// Example: FixedProcesssingTime gives false, and any other processing time type gives
        /// true. The enum member's spelling is used as it stands.
        /// </summary>
        public bool SelectedProcessingTimeIsNotFixed
        {
            get { return SelectedProcessingTime != ProcessingTimeType.FixedProcesssingTime; }
        }

        public bool UseVcs
        {
            get { return _useVcs; }
            set { SetField(ref _useVcs, value); }
        }

        public DateTime? VcsFrom
        {
            get { return _vcsFrom; }
            set { SetField(ref _vcsFrom, value); }
        }

        /// <summary>
        /// Assigning a new list notifies the view once. Adding or removing items inside the
        /// existing IList raises no notification from this class.
        /// </summary>
        public IList<KeyNameViewData<ProcessingTimeType>> ProcessingTimeListItems
        {
            get { return _processingTimeListItems; }
            set { SetField(ref _processingTimeListItems, value); }
        }

        public bool OrdersAutomaticallyPaid
        {
            get { return _ordersAutomaticallyPaid; }
            set { SetField(ref _ordersAutomaticallyPaid, value); }
        }

        public ZahlungsartKey SelectedPayment
        {
            get { return _selectedPayment; }
            set { SetField(ref _selectedPayment, value); }
        }

        public bool ReplaceOrderPositionName
        {
            get { return _replaceOrderPositionName; }
            set { SetField(ref _replaceOrderPositionName, value); }
        }

        public PositionNameSourceType SelectedPositionNameSource
        {
            get { return _selectedPositionNameSource; }
            set { SetField(ref _selectedPositionNameSource, value); }
        }

        public bool CreateDeliveryPosition
        {
            get { return _createDeliveryPosition; }
            set { SetField(ref _createDeliveryPosition, value); }
        }

        public bool SendMultichannelEmail
        {
            get { return _sendMultichannelEmail; }
            set { SetField(ref _sendMultichannelEmail, value); }
        }

        public string MultichannelEmailCopy
        {
            get { return _multichannelEmailCopy; }
            set { SetField(ref _multichannelEmailCopy, value); }
        }

        public bool UseOrderNotice
        {
            get { return _useOrderNotice; }
            set { SetField(ref _useOrderNotice, value); }
        }

        public string OrderNotice
        {
            get { return _orderNotice; }
            set { SetField(ref _orderNotice, value); }
        }

        /// <summary>
        /// Like the other option lists, this one is replaced as a whole by its setter rather than
        /// edited in place.
        /// </summary>
        public IList<KeyNameViewData<ZahlungsartKey>> PaymentListItems
        {
            get { return _paymentListItems; }
            set { SetField(ref _paymentListItems, value); }
        }

        public IList<KeyNameViewData<PositionNameSourceType>> PositionNameSourceListItems
        {
            get { return _positionNameSourceListItems; }
            set { SetField(ref _positionNameSourceListItems, value); }
        }

        public GeneralCommandSet GeneralCommandSet { get; }

        private bool _sendPriceAdjustment;

        private PaletteCollection _availableColors;

        public bool SendPriceAdjustment
        {
            get { return _sendPriceAdjustment; }
            set { SetField(ref _sendPriceAdjustment, value); }
        }

        /// <summary>
        /// The palette type comes from DevExpress.Xpf.Editors, and the setter notifies the view
        /// like every other setting.
        /// </summary>
        public PaletteCollection AvailableColors
        {
            get { return _availableColors; }
            set { SetField(ref _availableColors, value); }
        }
    }
}
