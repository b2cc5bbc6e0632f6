using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;

namespace CYLATRO.Wawi.ListView.Contracts
{
    /// <summary>
    /// A controller of a list whose column layout is kept per user under a layout key.
    /// </summary>
    public interface IListViewController : IContentController
    {
        void LoadListLayoutForCurrentUser(ListViewLayoutKey layoutKey);
    }
}
