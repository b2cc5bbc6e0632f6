/*
 * Code-behind of the view bound to GeneralViewModel; it only loads its XAML.
 */
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.General
{
    public partial class GeneralView : IViewFor<GeneralViewModel>
    {
        public GeneralView()
        {
            InitializeComponent();
        }
    }
}
