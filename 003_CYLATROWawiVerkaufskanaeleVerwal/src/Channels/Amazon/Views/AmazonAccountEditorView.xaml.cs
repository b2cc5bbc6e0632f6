/*
 * Code-behind for the account editor user control; it only loads its XAML and marks itself as the
 * view for AmazonAccountEditorViewModel.
 */
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Views;

/// <summary>
/// Interaction logic for AmazonAccountEditorView.xaml
/// </summary>
public partial class AmazonAccountEditorView : UserControl, IViewFor<AmazonAccountEditorViewModel>
{
    public AmazonAccountEditorView()
    {
        this.InitializeComponent();
    }
}
