using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Module
{
	/// <summary>
	/// Interaction logic for ModuleAddView.xaml
	/// </summary>
	public partial class ModuleAddView : UserControl, IViewFor<ModuleAddViewModel>
	{
		public ModuleAddView()
		{
			// Loads the XAML markup; the view has no code-behind logic.
			this.InitializeComponent();
		}
	}
}
