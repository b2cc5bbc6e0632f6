/*
 * Footer OK button that acts as the window's default button. It is enabled only while an
 * IViewModel data context is initialized and error-free, and on execute it asks that view model to
 * save and close. Without a view model it defers to DialogButton.
 */
using System.Threading;
using System.Threading.Tasks;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Contracts.Properties;

namespace CYLATRO.Wawi.Style.Controls.Window;

public class DialogOkButton : DialogButton
{
    public DialogOkButton()
    {
        Content = Contracts.Properties.Resources.CommonButton_Ok_WithHotKey;
        IsDefault = true;
    }

    protected override async Task OnExecuteCommandExecuteAsync(CancellationToken cancellationToken)
    {
        if (DataContext is IViewModel viewModel)
        {
            // The using scope keeps the instrumentation event open until SaveAndCloseAsync has
            // completed.
            using var instrumentationEvents =
                DialogControlButtonInstrumentationEventSource.Log.OkButtonClicked(viewModel);

            await viewModel.SaveAndCloseAsync(cancellationToken).ConfigureAwait(false);
        }
    }

    protected override bool OnExecuteCommandCanExecute()
    {
        if (DataContext is IViewModel viewModel)
        {
            return viewModel.IsInitialized
                && !viewModel.HasErrors;
        }

        return base.OnExecuteCommandCanExecute();
    }
}
