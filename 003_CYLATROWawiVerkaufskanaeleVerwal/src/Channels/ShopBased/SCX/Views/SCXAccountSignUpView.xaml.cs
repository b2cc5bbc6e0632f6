/*
 * Code-behind for the account sign-up view, tied to SCXAccountSignUpViewModel through IViewFor;
 * its constructor only loads the XAML-defined components.
 */
using System.Windows.Controls;
using CYLATRO.Wawi.Contracts.Mvcvm.View;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.Views
{
	/// <summary>
	/// Interaction logic for SCXAccountSignUpView.xaml
	/// </summary>
	public partial class SCXAccountSignUpView : UserControl, IViewFor<SCXAccountSignUpViewModel>
	{
		public SCXAccountSignUpView() => this.InitializeComponent();
	}
}
