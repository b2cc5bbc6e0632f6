/*
 * An empty view-model item whose members all come from ViewModelBase.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay
{
    using CYLATRO.Mvvm.ViewModel;

    internal class CompanyViewItem : ViewModelBase
    {
    }
}
