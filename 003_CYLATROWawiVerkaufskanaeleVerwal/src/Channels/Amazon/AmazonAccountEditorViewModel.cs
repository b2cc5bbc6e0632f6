/*
 * Holds the bindable state of the Amazon account editor: a fixed list of refund upload choices,
 * commands, lookup data sources, four list view models and a link to the reports documentation.
 * The class has no logic of its own. Commands, data sources and list view models are assigned from
 * outside the class, most of them through internal setters, so each stays null until that code
 * runs. The four list view model properties store their values through the base class's SetField,
 * while the other properties are plain auto-properties.
 */
using System.Collections.ObjectModel;
using System.Reactive;
using System.Windows;
using System.Windows.Input;
using CYLATRO.Framework.Core.Tools;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Models.Enums.Returns;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon;

internal sealed class AmazonAccountEditorViewModel : VerwaltungAccountViewModelBase<IAmazonAccount>
{
    /// <summary>
    /// Fixed list of exactly three choices, in the order Auto, NeutralReimbursement, Call. Each
    /// pairs the display name from GetEnumDisplayname with the value itself, so an enum member
    /// added later does not appear here unless it is listed.
    /// </summary>
    public ObservableCollection<ComboBoxItemViewModel<AmazonRefundUploadType>> RefundUploadTypes { get; } =
        [
            new (AmazonRefundUploadType.Auto.GetEnumDisplayname(), AmazonRefundUploadType.Auto),
            new (AmazonRefundUploadType.NeutralReimbursement.GetEnumDisplayname(), AmazonRefundUploadType.NeutralReimbursement),
            new (AmazonRefundUploadType.Call.GetEnumDisplayname(), AmazonRefundUploadType.Call)
        ];

    /// <summary>
    /// Internal setters mean only code in this assembly can wire these commands, and each is null
    /// until that happens.
    /// </summary>
    public ICommand AuthorizeCommand { get; internal set; }
    public ICommand RefreshCommand { get; internal set; }

    public ICommand SelectAmazonCustomDataDirectoryCommand { get; internal set; }
    public ICommand ReturnConfigCommand { get; internal set; }
    public ICommand BerichtHinzufuegenCommand { get; internal set; }
    public ICommand BerichtLoeschenCommand { get; internal set; }
    public ICommand VersandgruppeHinzufuegenCommand { get; internal set; }
    public ICommand VersandgruppeLoeschenCommand { get; internal set; }
    public ICommand VersandgruppeStandardCommand { get; internal set; }
    public ICommand SetNonProcessedToProcessedCommand { get; internal set; }
    public ICommand PreisglaettungKonfigurierenCommand { get; internal set; }
    
    public AmazonPrimeShippingRuleDataSource AmazonPrimeShippingRuleDataSource { get; internal set; }
    public CompanyDataSource CompanyDataSource { get; internal set; }
    public CustomerGroupDataSource CustomerGroupDataSource { get; internal set; }
    public PaymentMethodDataSource PaymentMethodDataSource { get; internal set; }
    public ProcessingTimeTypeDataSource ProcessingTimeTypeDataSource { get; internal set; }
    public AmazonLoadCustomDataTypeDataSource AmazonLoadCustomDataTypeDataSource { get; internal set; }
    public VcsModusDataSource VcsModusDataSource { get; internal set; }
    public PositionNameSourceTypeDataSource PositionNameSourceTypeDataSource { get; internal set; }
    public DeliveryMethodDataSource DeliveryMethodDataSource { get; internal set; }
    public WawiUserDataSource WawiUserDataSource { get; internal set; }
    public AmazonWarenlagerMarktplatzDataSource AmazonWarenlagerMarktplatzDataSource { get; internal set; }
    public BerichtsanfrageDataSource BerichtsanfrageDataSource { get; set; }
    public VersandgruppenDataSource VersandgruppenDataSource { get; set; }
    public AmazonPreiskonfigurationDataSource PreiskonfigurationDataSource { get; set; }
    public AmazonReturnWarehouseDataSource ReturnWarehouseDataSource { get; internal set; }

    private IListViewModel<AmazonWarenlagerMarktplatzViewData> _amazonWarenlagerMarktplatzViewModel;

    /// <summary>
    /// Stored through SetField rather than directly, so replacing a list after construction goes
    /// through the base class's change handling.
    /// </summary>
    public IListViewModel<AmazonWarenlagerMarktplatzViewData> AmazonWarenlagerMarktplatzViewModel
    {
        get => _amazonWarenlagerMarktplatzViewModel;
        internal set => SetField(ref _amazonWarenlagerMarktplatzViewModel, value);
    }

    private IListViewModel<BerichtsanfrageViewData> _berichtsanfrageViewModel;
    public IListViewModel<BerichtsanfrageViewData> BerichtsanfrageViewModel
    {
        get => _berichtsanfrageViewModel;
        set => SetField(ref _berichtsanfrageViewModel, value);
    }

    private IListViewModel<PreiskonfigurationViewData> _preiskonfigurationViewData;
    public IListViewModel<PreiskonfigurationViewData> PreiskonfigurationViewModel
    {
        get => _preiskonfigurationViewData;
        set => SetField(ref _preiskonfigurationViewData, value);
    }

    private IListViewModel<VersandgruppeViewData> _versandgruppeViewData;
    public IListViewModel<VersandgruppeViewData> VersandgruppeViewModel
    {
        get => _versandgruppeViewData;
        set => SetField(ref _versandgruppeViewData, value);
    }

    /// <summary>
    /// Reads through to AmazonDokuLink, which builds a new Uri from a resource string on every
    /// access.
    /// </summary>
    public Uri AmazonBerichteDokuUri => AmazonDokuLink.AmazonBerichteDokuUri;
    
    /// <summary>
    /// Starts collapsed. As a plain auto-property, a later change bypasses SetField, unlike the
    /// list view models.
    /// </summary>
    public Visibility ReturnConfigurationVisibility { get; set; } = Visibility.Collapsed;
}
