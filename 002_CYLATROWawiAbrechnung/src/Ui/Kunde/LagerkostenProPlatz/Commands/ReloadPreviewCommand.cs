/*
 * Asks the controller to rebuild the preview; the command parameter is ignored.
 */
using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz.Commands
{
    internal class ReloadPreviewCommand : CommandBase
    {
        private readonly LagerkostenProPlatzController _controller;

        public ReloadPreviewCommand(LagerkostenProPlatzController controller)
        {
            _controller = controller;
        }

        public override void Execute(object parameter)
        {
            _controller.ReloadPreview();
        }
    }
}
