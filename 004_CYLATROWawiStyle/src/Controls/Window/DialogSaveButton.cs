/*
 * Footer Save button that acts as the window's default button. On execute it logs a save event and
 * asks the IViewModel data context to save and close. It is enabled only while that view model is
 * initialized and has no errors.
 */
using System.Threading;
using System.Threading.Tasks;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Contracts.Properties;

namespace CYLATRO.Wawi.Style.Controls.Window;

public class DialogSaveButton : DialogButton
{
    public DialogSaveButton()
    {
        Content   = Contracts.Properties.Resources.CommonButton_Speichern_WithHotkey;
        IsDefault = true;
    }

    /// <summary>
    /// Without an IViewModel data context, enabling is left to DialogButton and executing does
    /// nothing.
    /// </summary>
    protected override bool OnExecuteCommandCanExecute()
    {
        if (DataContext is IViewModel viewModel)
        {
            return viewModel.IsInitialized
                && !viewModel.HasErrors;
        }

        return base.OnExecuteCommandCanExecute();
    }

    protected override async Task OnExecuteCommandExecuteAsync(CancellationToken cancellationToken)
    {
        if (DataContext is IViewModel viewModel)
        {
            using var instrumentationEvents =
                DialogControlButtonInstrumentationEventSource.Log.SaveButtonClicked(viewModel);

            await viewModel.SaveAndCloseAsync(cancellationToken).ConfigureAwait(false);
        }
    }
}
