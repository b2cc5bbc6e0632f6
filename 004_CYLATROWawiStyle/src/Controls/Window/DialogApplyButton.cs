/*
 * Apply button that saves the DataContext's IViewModel without closing, inside an activity that
 * ends when the save completes. It is enabled only while that view model is initialized and
 * error-free; for any other DataContext, clicks do nothing and the base rule decides.
 */
using System.Threading;
using System.Threading.Tasks;

using CYLATRO.Mvvm.ViewModels;

namespace CYLATRO.Wawi.Style.Controls.Window;

public class DialogApplyButton : DialogButton
{
	public DialogApplyButton() =>
		Content = Contracts.Properties.Resources.CommonButton_Uebernehmen_WithHotkey;

	protected override async Task OnExecuteCommandExecuteAsync(CancellationToken cancellationToken)
	{
		if (DataContext is IViewModel viewModel)
		{
			using (DialogControlButtonInstrumentationEventSource.Log.ApplyButtonClicked(viewModel))
			{
				await viewModel.SaveAsync(cancellationToken).ConfigureAwait(false);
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
