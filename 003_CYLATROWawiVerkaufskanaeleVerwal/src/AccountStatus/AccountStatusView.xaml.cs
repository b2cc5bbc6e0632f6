using System.Windows.Controls;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.AccountStatus
{
    public partial class AccountStatusView : UserControl
    {
        public AccountStatusView()
        {
            InitializeComponent();
        }
    }
}
