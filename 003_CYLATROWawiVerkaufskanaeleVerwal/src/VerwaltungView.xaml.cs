using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung;

/// <summary>
/// View of the management dialog's content: account list on the left, editor of the selected
/// account on the right.
/// </summary>
internal partial class VerwaltungView : UserControl, IViewFor<VerwaltungViewModel>
{
    public VerwaltungView()
    {
        InitializeComponent();
    }
}
