/*
 * Pairs a view bound to ImportSellerViewModel with a controller that owns that view model and lets
 * callers push data into it. The controller creates the view model in its constructor. Each setter
 * writes one value straight onto it, and OnInitialize hands over to the view model's own
 * Initialize.
 */
using DevExpress.Xpf.Core;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Mvcvm.View;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon.SignUp;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp.ImportSeller;
    

public partial class ImportSeller : IViewFor<ImportSellerViewModel>
{
    public ImportSeller()
    {
        InitializeComponent();
    }
}

public sealed class ImportSellerController : WawiContentControllerBase<ImportSellerViewModel>
{
    public ImportSellerController()
    {
        // The view model exists from construction, so the setters below can be called before
        // OnInitialize runs.
        ViewModel = new ImportSellerViewModel();
    }


    public void SetSellers(List<AmazonSeller> sellers)
    {
        ViewModel.AmazonSellers = sellers;
    }

    public void SetSellerName(string sellerName)
    {
        ViewModel.AuthorizedSellerName = sellerName;
    }

    public void SetLoading(bool loading)
    {
        // True shows the view model's loading decorator and false hides it.
        ViewModel.ShowLoadingDecorator = loading;
    }

    public void SetOnPropertyChanged(Action onPropertyChanged)
    {
        // The callback is stored on the view model as OnSellerItemPropertyChanged.
        ViewModel.OnSellerItemPropertyChanged = onPropertyChanged;
    }

    public void SetListViewModel(IListViewModel<SellerItemViewModel> data)
    {
        ViewModel.ListViewModel = data;
    }

    protected override void OnInitialize()
    {
        ViewModel.Initialize();
    }
}
