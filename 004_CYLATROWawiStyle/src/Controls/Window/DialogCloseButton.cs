/*
 * Close button that runs the same CancelAndCloseAsync path as the cancel button but is logged as
 * close; unlike the other dialog buttons, its await resumes on the captured context.
 */
using System.Threading;
using System.Threading.Tasks;

using CYLATRO.Mvvm.ViewModels;

namespace CYLATRO.Wawi.Style.Controls.Window;

public class DialogCloseButton : DialogButton
{
	public DialogCloseButton()
	{
		Content = Contracts.Properties.Resources.CommonButton_Schließen_WithHotkey;
		IsCancel = true;
	}

	protected override async Task OnExecuteCommandExecuteAsync(CancellationToken cancellationToken)
	{
		if (DataContext is IViewModel viewModel)
		{
			using (DialogControlButtonInstrumentationEventSource.Log.CloseButtonClicked(viewModel))
			{
				await viewModel.CancelAndCloseAsync(cancellationToken);
			}
		}
	}
}
