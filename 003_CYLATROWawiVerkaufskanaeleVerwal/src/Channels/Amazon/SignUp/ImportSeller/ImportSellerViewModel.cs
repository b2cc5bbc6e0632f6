/*
 * Holds the seller import dialog's state and turns the supplied AmazonSeller list into
 * SellerItemViewModel rows. Initialize marks as active any row whose name equals the authorized
 * seller name. It subscribes to every row, so toggling Active on a row invokes the
 * OnSellerItemPropertyChanged callback supplied by the owning controller. The list view model,
 * loading flag, seller list and authorized name are notifying properties that the controller fills
 * in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Mvvm.POCO;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon.SignUp;
using CYLATRO.Wawi.ListView.Contracts;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp.ImportSeller;

public class ImportSellerViewModel : ViewModelBase
{
    private IListViewModel<SellerItemViewModel> _listViewModel;
    private bool _showLoadingDecorator;
    private string _authorizedSellerName;
    private List<AmazonSeller> _amazonSellers;
    private IEnumerable<SellerItemViewModel> _listViewData;
    private Action _onSellerItemPropertyChanged;

    public IListViewModel<SellerItemViewModel> ListViewModel
    {
        get => _listViewModel;
        set => SetField(ref _listViewModel, value);
    }

    public bool ShowLoadingDecorator
    {
        get => _showLoadingDecorator;
        set => SetField(ref _showLoadingDecorator, value);
    }

    public string AuthorizedSellerName
    {
        get => _authorizedSellerName;
        set => SetField(ref _authorizedSellerName, value);
    }

    public List<AmazonSeller> AmazonSellers
    {
        get => _amazonSellers;
        set => SetField(ref _amazonSellers, value);
    }

    public IEnumerable<SellerItemViewModel> ListViewData
    {
        get => _listViewData;
        set => SetField(ref _listViewData, value);
    }

    public Action OnSellerItemPropertyChanged
    {
        get => _onSellerItemPropertyChanged;
        set => SetField(ref _onSellerItemPropertyChanged, value);
    }

    /// <summary>
    /// Requires AmazonSellers to be set. OnSellerItemPropertyChanged must be assigned before any
    /// row's Active changes, because the handler calls it directly.
    /// </summary>
    public void Initialize()
    {
        var sellerItems = new List<SellerItemViewModel>();
        foreach (var amazonSeller in AmazonSellers)
        {
            var item = new SellerItemViewModel(amazonSeller);
            // The comparison is ordinal and case-sensitive, and every matching row is activated.
            // Example: the name "Shop A" activates each row named exactly "Shop A" but not one
            // named "shop a".
            if (!string.IsNullOrEmpty(AuthorizedSellerName) 
                && item.Name.Equals(AuthorizedSellerName) )
            {
                item.Active = true;
            }
            
            // The subscription comes after the preselection, so setting Active above does not fire
            // the callback.
            item.PropertyChanged += SellerItemOnPropertyChanged;
            sellerItems.Add(item);
        }

        // Replaces the whole sequence in one assignment, which raises a single change
        // notification.
        ListViewData = sellerItems;
    }

    private void SellerItemOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(SellerItemViewModel.Active))
        {
            OnSellerItemPropertyChanged();
        }
    }
}
