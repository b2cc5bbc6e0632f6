/*
 * Contract for building an Amazon account editor view model from session data and an account,
 * loading an account into a view model, and accepting changes.
 */
using CYLATRO.Mvvm.ViewModel;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.Amazon;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Shared
{
	internal interface IAmazonAccountDetailController
	{
		void AcceptChanges();
		IViewModel BuildViewModel(AmazonAccountEditorSessionData sessionData, AmazonAccount account);
		void LoadDataIntoEditor(AmazonAccount account, IViewModel viewModel);
	}
}
