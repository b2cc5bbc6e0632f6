/*
 * Code-behind for the add-client view; InitializeComponent in the constructor builds the control
 * tree declared in the matching XAML.
 */
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.AddNewClient;

public partial class VoucherCloudAddNewClientView : UserControl, IViewFor<VoucherCloudAddNewClientViewModel>
{
    #region Methods

    public VoucherCloudAddNewClientView()
    {
        InitializeComponent();
    }

    #endregion
}
