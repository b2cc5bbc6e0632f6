using CYLATRO.Wawi.Contracts.Mvcvm.View;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Style.Controls;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.Views
{
    /// <summary>
    /// Interaktionslogik für ScxAccountEditorView.xaml
    /// </summary>
    public partial class ScxAccountEditorView : CylatroUserControl, IViewFor<ScxAccountEditorViewModel>
    {
        /// <summary>
        /// Editor view for the account; its layout groups are filled in the XAML.
        /// </summary>
        public ScxAccountEditorView()
        {
            InitializeComponent();
        }
    }
}
