/*
 * Cancel button that calls CancelAndCloseAsync on the DataContext's IViewModel inside a cancel
 * activity. IsCancel makes Escape press it, and without an IViewModel the click does nothing.
 */
using System.Threading;
using System.Threading.Tasks;

using CYLATRO.Mvvm.ViewModels;

namespace CYLATRO.Wawi.Style.Controls.Window;

public class DialogCancelButton : DialogButton
{
	public DialogCancelButton()
	{
		Content = Contracts.Properties.Resources.CommonButton_Abbrechen_WithHotkey;
		IsCancel = true;
	}

	protected override async Task OnExecuteCommandExecuteAsync(CancellationToken cancellationToken)
	{
		if (DataContext is IViewModel viewModel)
		{
			using (DialogControlButtonInstrumentationEventSource.Log.CancelButtonClicked(viewModel))
			{
				await viewModel.CancelAndCloseAsync(cancellationToken).ConfigureAwait(false);
			}
		}
	}
}
