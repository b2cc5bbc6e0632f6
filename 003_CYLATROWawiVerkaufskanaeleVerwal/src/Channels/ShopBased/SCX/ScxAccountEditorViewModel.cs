/*
 * Backs the editor for one SCX account: it exposes the account's settings, list view models with
 * their data sources that other code assigns through the setters, and three choice lists for offer
 * automapping, refund transmission and return transmission. The choice lists stay empty until
 * AccountChanged runs; it rebuilds them through the dispatcher service and then raises change
 * notification so bindings re-read the computed texts and current selections. The Selected*
 * properties convert between byte fields on the account's ScxDaten and combo-box items, and
 * computed properties such as Lizenz read the current account on every access.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using CYLATRO.Mvvm.Threading;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Enums;
using CYLATRO.Wawi.Marketplace.Scx.Types.Enums;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX;

/// <summary>
/// CurrentAccount, used throughout, comes from the shared account editor base.
/// </summary>
internal sealed class ScxAccountEditorViewModel : VerwaltungAccountViewModelBase<IScxAccount>
{
    /// <summary>
    /// Resolved once in the constructor and used only by AccountChanged to run the collection
    /// rebuild through the dispatcher.
    /// </summary>
    private readonly IDispatcherService _dispatcherService;

    /// <summary>
    /// Each list view model is paired with the data source that feeds it; this class never creates
    /// them, they are all assigned from outside through the properties below.
    /// </summary>
    private IListViewModel<SCXChannelPriceTypeViewData> _channelPriceTypeViewModel;
    private IListViewModel<SCXShippingRuleViewData> _shippingRuleViewModel;
    private IVerkaufskanalDataSource<SCXChannelPriceTypeViewData> _channelPriceTypeDataSource;
    private IVerkaufskanalDataSource<SCXShippingRuleViewData> _shippingRuleDataSource;
    private CompanyDataSource _companyDataSource;
    private DeliveryMethodDataSource _deliveryMethodDataSource;
    private PaymentMethodDataSource _paymentMethodDataSource;
    private ScxRetoureShippingRuleDataSource  _retourenShippingRuleDataSource;
    private ScxRetoureWarningAnzahlDatasource _retoureWarningAnzahlDatasource;

    private IListViewModel<ScxMetaDataViewData> _metaDataViewModel;
    private IVerkaufskanalDataSource<ScxMetaDataViewData> _metaDataDataSource;

    private IListViewModel<ScxEventViewData> _eventViewModel;
    private IVerkaufskanalDataSource<ScxEventViewData> _eventDataDataSource;

    private IListViewModel<ScxChannelFeatureViewData> _channelFeatureViewModel;
    private ScxChannelFeatureViewDataSource _channelFeatureViewDataSource;

    private IListViewModel<ScxChannelSupportedMarketplacesViewData> _channelSupportedMarketplacesViewModel;
    private ScxChannelSupportedMarketplacesViewDataSource _channelSupportedMarketplacesViewDataSource;

    /// <summary>
    /// Assigned from outside through the internal setters; this class only exposes these commands
    /// and never sets or runs them itself.
    /// </summary>
    public ICommand OpenCustomerGroupMangementCommand { get; internal set; }
    public ICommand OpenShippingRuleMangementCommand { get; internal set; }
    public ICommand RequestSellerInventoryCommand { get; internal set; }
    public ICommand UpdateSellerCommand { get; internal set; }

    public ScxOrderConfirmTypeDataSource ScxOrderConfirmTypeDataSource { get; internal set; }

    /// <summary>
    /// The get-only instances are cleared and refilled by AccountChanged, never replaced, so
    /// anything bound to them stays attached to the same collection.
    /// </summary>
    public ObservableCollection<ComboBoxItemViewModel<ScxOfferAutomappingType>> OfferAutomappingTypeCollection { get; } = new();
    public ObservableCollection<ComboBoxItemViewModel<ScxRefundTransmissionType>> RefundTransmissionTypeCollection { get; } = new();
    public ObservableCollection<ComboBoxItemViewModel<ScxReturnTransmissionType>> ReturnTransmissionTypeCollection { get; } = new();
    
    /// <summary>
    /// The constructor takes no parameters, so the dispatcher service comes from the global
    /// container; that container must be set up before an instance is created.
    /// </summary>
    public ScxAccountEditorViewModel()
    {
        _dispatcherService = Infrastructure.Ioc.DiContainer.Instance.GetInstance<IDispatcherService>();
    }

    /// <summary>
    /// Clearing each list before refilling keeps repeated calls from stacking duplicates, so a
    /// second call still leaves exactly three items per list. Labels are read from the resources on
    /// every call. Notification is raised only after all three lists are filled, so the Selected*
    /// getters are re-read against complete lists.
    /// </summary>
    public void AccountChanged()
    {
        _dispatcherService.Invoke(() =>
        {
            OfferAutomappingTypeCollection.Clear();
            // List order is SKU, EAN, internal product id; the EAN label maps to the Barcode
            // value.
            OfferAutomappingTypeCollection.AddRange(new[]
            {
                new ComboBoxItemViewModel<ScxOfferAutomappingType>(VerkaufswegeResources.ScxAccountEditorViewModel_Mapping_Sku, ScxOfferAutomappingType.Sku),
                new ComboBoxItemViewModel<ScxOfferAutomappingType>(VerkaufswegeResources.ScxAccountEditorViewModel_Mapping_EAN, ScxOfferAutomappingType.Barcode),
                new ComboBoxItemViewModel<ScxOfferAutomappingType>(VerkaufswegeResources.ScxAccountEditorViewModel_Mapping_InternalProductId, ScxOfferAutomappingType.InternalId)
            });

            RefundTransmissionTypeCollection.Clear();
            // Refund and return lists pair the same three choices; the label ending in PerRefund
            // maps to PerSetting in both, including the return list.
            RefundTransmissionTypeCollection.AddRange(new[]
            {
                new ComboBoxItemViewModel<ScxRefundTransmissionType>(VerkaufswegeResources.ScxAccountEditorViewModel_Refund_Always, ScxRefundTransmissionType.Always),
                new ComboBoxItemViewModel<ScxRefundTransmissionType>(VerkaufswegeResources.ScxAccountEditorViewModel_Refund_Never, ScxRefundTransmissionType.Never),
                new ComboBoxItemViewModel<ScxRefundTransmissionType>(VerkaufswegeResources.ScxAccountEditorViewModel_Refund_OnSettingPerRefund, ScxRefundTransmissionType.PerSetting)
            });
            
            ReturnTransmissionTypeCollection.Clear();
            ReturnTransmissionTypeCollection.AddRange(new[]
            {
                new ComboBoxItemViewModel<ScxReturnTransmissionType>(VerkaufswegeResources.ScxAccountEditorViewModel_Return_Always, ScxReturnTransmissionType.Always),
                new ComboBoxItemViewModel<ScxReturnTransmissionType>(VerkaufswegeResources.ScxAccountEditorViewModel_Return_Never, ScxReturnTransmissionType.Never),
                new ComboBoxItemViewModel<ScxReturnTransmissionType>(VerkaufswegeResources.ScxAccountEditorViewModel_Return_OnSettingPerRefund, ScxReturnTransmissionType.PerSetting)
            });

            // The computed and Selected* properties have no setters that notify when the account
            // changes, so this call is what tells the view to re-read them.
            RaisePropertiesChanged();

        }, true);
    }

    public IListViewModel<SCXChannelPriceTypeViewData> ChannelPriceTypeViewModel
    {
        get => _channelPriceTypeViewModel;
        internal set => SetField(ref _channelPriceTypeViewModel, value);
    }

    public IListViewModel<SCXShippingRuleViewData> ShippingRuleViewModel
    {
        get => _shippingRuleViewModel;
        internal set => SetField(ref _shippingRuleViewModel, value);
    }

    public IVerkaufskanalDataSource<SCXChannelPriceTypeViewData> ChannelPriceTypeDataSource
    {
        get => _channelPriceTypeDataSource;
        set => SetField(ref _channelPriceTypeDataSource, value);
    }

    public IVerkaufskanalDataSource<SCXShippingRuleViewData> ShippingRuleDataSource
    {
        get => _shippingRuleDataSource;
        set => SetField(ref _shippingRuleDataSource, value);
    }

    public IVerkaufskanalDataSource<ScxMetaDataViewData> MetaDataDataSource
    {
        get => _metaDataDataSource;
        set => SetField(ref _metaDataDataSource, value);
    }

    public IListViewModel<ScxMetaDataViewData> MetaDataViewModel
    {
        get => _metaDataViewModel;
        internal set => SetField(ref _metaDataViewModel, value);
    }
    
    public IVerkaufskanalDataSource<ScxEventViewData> EventDataSource
    {
        get => _eventDataDataSource;
        set => SetField(ref _eventDataDataSource, value);
    }

    public IListViewModel<ScxEventViewData> EventViewModel
    {
        get => _eventViewModel;
        internal set => SetField(ref _eventViewModel, value);
    }

    public CompanyDataSource CompanyDataSource
    {
        get => _companyDataSource;
        set => SetField(ref _companyDataSource, value);
    }

    public DeliveryMethodDataSource DeliveryMethodDataSource
    {
        get => _deliveryMethodDataSource;
        set => SetField(ref _deliveryMethodDataSource, value);
    }

    public ScxRetoureShippingRuleDataSource RetourenShippingRuleDataSource
    {
        get => _retourenShippingRuleDataSource;
        set => SetField(ref _retourenShippingRuleDataSource, value);
    }

    public ScxRetoureWarningAnzahlDatasource RetoureWarningAnzahlDatasource
    {
        get => _retoureWarningAnzahlDatasource;
        set => SetField(ref _retoureWarningAnzahlDatasource, value);
    }

    public PaymentMethodDataSource PaymentMethodDataSource
    {
        get => _paymentMethodDataSource;
        set => SetField(ref _paymentMethodDataSource, value);
    }

    public IListViewModel<ScxChannelFeatureViewData> ChannelFeatureViewModel
    {
        get => _channelFeatureViewModel;
        set => SetField(ref _channelFeatureViewModel, value);
    }

    public ScxChannelFeatureViewDataSource ChannelFeatureViewDataSource
    {
        get => _channelFeatureViewDataSource;
        set => SetField(ref _channelFeatureViewDataSource, value);
    }
    
    /// <summary>
    /// Unlike the neighbouring data sources this is a plain auto-property and does not go through
    /// SetField.
    /// </summary>
    public ScxWarehouseDataSource ReturnWarehouseDataSource { get; internal set; }

    public IListViewModel<ScxChannelSupportedMarketplacesViewData> ChannelSupportedMarketplacesViewModel
    {
        get => _channelSupportedMarketplacesViewModel;
        set => SetField(ref _channelSupportedMarketplacesViewModel, value);
    }

    public ScxChannelSupportedMarketplacesViewDataSource ChannelSupportedMarketplacesViewDataSource
    {
        get => _channelSupportedMarketplacesViewDataSource;
        set => SetField(ref _channelSupportedMarketplacesViewDataSource, value);
    }

    /// <summary>
    /// Falls back to the resource text SCXAccountEditorViewModel_Kanalstatus_keineLizenzGebunden
    /// when there is no current account, no license data or a null key; RefreshLicense re-announces
    /// this value.
    /// </summary>
    public string Lizenz => CurrentAccount?.ScxLicenseData?.Key ?? CYLATRO.Data.Contracts.Properties.Resources.SCXAccountEditorViewModel_Kanalstatus_keineLizenzGebunden;

    /// <summary>
    /// With no current account the display name argument is null, which string.Format inserts as an
    /// empty string.
    /// </summary>
    public string VersandRetourenText => string.Format(VerkaufswegeResources.SCXAccountEditorView_Versand_Retouren_Erklaerung_Label, CurrentAccount?.ScxDaten.ChannelDisplayname);

    /// <summary>
    /// The pattern `is true` turns a missing account into false rather than null.
    /// </summary>
    public bool ReturnTrackingRequired => CurrentAccount?.ScxDaten.ReturnTrackingRequired is true;

    /// <summary>
    /// Collapsed rather than Hidden, so the return-tracking area takes no layout space when
    /// tracking is not required.
    /// </summary>
    public Visibility ReturnTrackingVisibility => ReturnTrackingRequired switch
    {
        true => Visibility.Visible,
        false => Visibility.Collapsed
    };

    public ComboBoxItemViewModel<ScxOfferAutomappingType> SelectedOfferAutomappingType
    {
        // Reads CurrentAccount.ScxDaten without a null check, so an account must be loaded; the
        // byte is cast to the enum, which is then turned into the item type by a conversion on
        // ComboBoxItemViewModel.
        get => (ScxOfferAutomappingType) CurrentAccount.ScxDaten.OfferAutomappingType;
        set
        {
            // A null selection is ignored and the stored byte stays unchanged; otherwise the
            // chosen item's enum value is stored as a byte, e.g. choosing the EAN item stores
            // ScxOfferAutomappingType.Barcode.
            if (value is not null)
            {
                CurrentAccount.ScxDaten.OfferAutomappingType = (byte) value.Value;
            }
        }
    }

    /// <summary>
    /// Same byte-to-enum round trip as SelectedOfferAutomappingType, on the account's
    /// RefundTransmissionType field, with null again ignored.
    /// </summary>
    public ComboBoxItemViewModel<ScxRefundTransmissionType> SelectedRefundTransmissionType
    {
        get => (ScxRefundTransmissionType) CurrentAccount.ScxDaten.RefundTransmissionType;
        set
        {
            if (value is not null)
            {
                CurrentAccount.ScxDaten.RefundTransmissionType = (byte) value.Value;
            }
        }
    }

    /// <summary>
    /// Same round trip on the ReturnTransmissionType field; choosing the Never item stores
    /// ScxReturnTransmissionType.Never as a byte.
    /// </summary>
    public ComboBoxItemViewModel<ScxReturnTransmissionType> SelectedReturnTransmissionType
    {
        get => (ScxReturnTransmissionType) CurrentAccount.ScxDaten.ReturnTransmissionType;
        set
        {
            if (value is not null)
            {
                CurrentAccount.ScxDaten.ReturnTransmissionType = (byte) value.Value;
            }
        }
    }

    /// <summary>
    /// Lizenz has no backing field, so after the account's license data changes this call, or
    /// AccountChanged, is what makes the view re-read it.
    /// </summary>
    public void RefreshLicense() => RaisePropertyChanged(nameof(Lizenz));
}
