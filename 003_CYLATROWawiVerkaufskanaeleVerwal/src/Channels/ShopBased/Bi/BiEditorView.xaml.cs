/*
 * Code-behind for the view bound to BiEditorViewModel; it only loads its XAML and holds no logic.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.Bi
{
    using CYLATRO.Wawi.Contracts.Mvcvm.View;

    public partial class BiEditorView : IViewFor<BiEditorViewModel>
    {
        #region Constructors and Destructors

        /// <inheritdoc />
        public BiEditorView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
