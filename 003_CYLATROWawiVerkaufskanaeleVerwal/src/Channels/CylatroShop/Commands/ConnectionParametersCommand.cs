/*
 * Opens the parameter dialog modally with the injected ParameterDialogController and ignores the
 * command parameter. It only builds the window settings, a resizable window of 720 by 420, and
 * hands them to the dialog service.
 */
using CYLATRO.Mvvm.Command;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Parameter;
using System.Windows;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Commands;

internal sealed class ConnectionParametersCommand : CommandBase
{
    private readonly IDialogWindowService _dialogWindowService;
    private readonly ParameterDialogController _parameterDialogController;

    public ConnectionParametersCommand(IDialogWindowService dialogWindowService, ParameterDialogController parameterDialogController)
    {
        _dialogWindowService = dialogWindowService;
        _parameterDialogController = parameterDialogController;
    }

    public override void Execute(object parameter)
    {
        // Size and MinSize share one value, so the user can enlarge the window but never shrink it
        // below its starting size.
        var size = new Size(720, 420);
        var windowSettings = new WindowSettings
        {
            WindowTitle = VerkaufswegeResources.ConnectionParametersCommand_Execute_ParameterWindowTitle,
            Size        = size,
            MinSize     = size,
            CanResize   = true,
        };
        _dialogWindowService.ShowDialog(_parameterDialogController, windowSettings);
    }
}
