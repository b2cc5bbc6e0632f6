/*
 * Code-behind for the view bound to AuthorizeViewModel; it only loads the XAML-defined components.
 */
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp.Authorize;

public partial class Authorize
    : UserControl,
        IViewFor<AuthorizeViewModel>
{
    public Authorize()
    {
        InitializeComponent();
    }
}
