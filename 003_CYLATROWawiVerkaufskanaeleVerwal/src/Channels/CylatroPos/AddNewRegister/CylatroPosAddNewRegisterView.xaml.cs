/*
 * Code-behind that only builds the XAML-defined view for CylatroPosAddNewRegisterViewModel.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroPos.AddNewRegister
{
    using CYLATRO.Wawi.Contracts.Mvcvm.View;

    public partial class CylatroPosAddNewRegisterView : IViewFor<CylatroPosAddNewRegisterViewModel>
    {
        public CylatroPosAddNewRegisterView()
        {
            InitializeComponent();
        }
    }
}
