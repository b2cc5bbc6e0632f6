/*
 * Code-behind for the shop editor view: beyond loading its XAML, it stops the IsDefault checkbox
 * column in the grid from being cleared by the user.
 */
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop
{
    /// <summary>
    /// Interaction logic for CylatroShopEditorView.xaml
    /// </summary>
    public partial class CylatroShopEditorView
        : UserControl, IViewFor<CylatroShopEditorViewModel>
    {
        public CylatroShopEditorView()
        {
            InitializeComponent();
        }

        private void TableView_OnCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            TableView view = (TableView) sender;

            // When an IsDefault cell changes to false, the active checkbox editor is set back to
            // true, so unticking the default entry in the grid is undone at once.
            if (e.Column.FieldName == "IsDefault" && !(bool) e.Value)
            {
                CheckEdit edit = (CheckEdit) view.ActiveEditor;
                edit.EditValue = true;
            }
        }
    }
}
