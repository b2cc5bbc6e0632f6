/*
 * Wraps one AmazonSeller as a list row with an editable Active flag and read-only Name and
 * Merchant columns taken from the seller. Only Active raises change notifications, and the
 * attributes set how each property appears as a list view column.
 */
using CYLATRO.Data.Contracts.Annotations;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon.SignUp;
using DevExpress.Mvvm.POCO;
using CYLATRO.Mvvm.ViewModels;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp.ImportSeller;

public class SellerItemViewModel : ViewModelBase
{
    private bool _active;

    public SellerItemViewModel(AmazonSeller seller)
    {
        Seller = seller;
    }

    [ListViewColumnSettings(false, true, columnWidth: double.NaN, ShowColumnInColumnChooser = false)]
    public AmazonSeller Seller { get; }

    [ListViewColumnSettings(false, true, columnWidth: 50)]
    public bool Active
    {
        get => _active;
        set => SetField(ref _active, value);
    }

    [ListViewColumnSettings(false, true, columnWidth: 150)]
    public string Name => Seller.Name;

    [ListViewColumnSettings(false, true, columnWidth: 100)]
    public string Merchant => Seller.Merchant;
}
