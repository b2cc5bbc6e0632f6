/*
 * Code-behind for the add-user view; the constructor only runs InitializeComponent to build the
 * controls declared in XAML.
 */
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.VoucherAddUser;

public partial class VoucherAddUserView : UserControl, IViewFor<VoucherAddUserViewModel>
{
    #region Methods

    public VoucherAddUserView()
    {
        InitializeComponent();
    }

    #endregion
}
