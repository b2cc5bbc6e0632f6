/*
 * A UI command that passes one storage cost row to the controller, which selects an exception
 * product for it.
 */
using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz.Commands
{
    internal class SelectExceptionProductCommand : CommandBase<PlatzKostenViewModel>
    {
        private readonly LagerkostenProPlatzController _controller;

        public SelectExceptionProductCommand(LagerkostenProPlatzController controller)
        {
            _controller = controller;
        }

        public override void Execute(PlatzKostenViewModel parameter)
        {
            // The row is passed on unchanged, and no null check is done here.
            _controller.SelectExceptionProduct(parameter);
        }
    }
}
