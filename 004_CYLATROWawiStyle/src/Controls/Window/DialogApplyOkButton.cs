/*
 * Saves the DataContext's IViewModel and closes it through SaveAndCloseAsync, logged as applyok.
 * It has the same label and enable rule as the apply button: an initialized view model without
 * errors, otherwise the base rule.
 */
using System.Threading;
using System.Threading.Tasks;

using CYLATRO.Mvvm.ViewModels;

namespace CYLATRO.Wawi.Style.Controls.Window;

public class DialogApplyOkButton : DialogButton
{
	public DialogApplyOkButton() => Content = Contracts.Properties.Resources.CommonButton_Uebernehmen_WithHotkey;

	protected override async Task OnExecuteCommandExecuteAsync(CancellationToken cancellationToken)
	{
		if (DataContext is IViewModel viewModel)
		{
			using (DialogControlButtonInstrumentationEventSource.Log.ApplyOkButtonClicked(viewModel))
			{
				await viewModel.SaveAndCloseAsync(cancellationToken).ConfigureAwait(false);
			}
		}
	}

	protected override bool OnExecuteCommandCanExecute()
	{
		if (DataContext is IViewModel viewModel)
		{
			return viewModel.IsInitialized && !viewModel.HasErrors;
		}

		return base.OnExecuteCommandCanExecute();
	}
}
