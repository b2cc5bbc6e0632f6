using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;


namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.Views;

/// <summary>
///     Interaktionslogik f√ºr PosAccountEditorView.xaml
/// </summary>
public partial class PosAccountEditorView : UserControl, IViewFor<PosAccountEditorViewModel>
{
    /// <summary>
    /// InitializeComponent loads the XAML; EnableRootCategory and LayoutGroupKassen stay null until
    /// then.
    /// </summary>
    public PosAccountEditorView() => this.InitializeComponent();
}
