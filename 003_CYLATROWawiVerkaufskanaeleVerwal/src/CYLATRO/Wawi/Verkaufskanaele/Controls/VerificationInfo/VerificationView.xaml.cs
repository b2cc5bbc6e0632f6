/*
 * Code-behind for the view that displays a VerificationInfoViewModel, as declared through
 * IViewFor.
 */
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Controls.VerificationInfo;

public partial class VerificationView: UserControl,IViewFor<VerificationInfoViewModel>
{
    #region [  Constructors  ]

    public VerificationView()
    {
        InitializeComponent();
    }

    #endregion
}
