/*
 * WPF code-behind for the account status banner; the constructor only loads the XAML.
 */
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.AccountStatus
{
    public partial class AccountStatusView : UserControl, IViewFor<AccountStatusViewModel>
    {
        public AccountStatusView()
        {
            InitializeComponent();
        }
    }
}
