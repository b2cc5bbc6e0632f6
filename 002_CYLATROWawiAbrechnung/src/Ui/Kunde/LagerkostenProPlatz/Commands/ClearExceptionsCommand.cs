/*
 * A UI command that forwards a collection of storage cost rows to the controller so their
 * exceptions are cleared.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz.Commands
{
    internal class ClearExceptionsCommand : CommandBase<IEnumerable<PlatzKostenViewModel>>
    {
        private readonly LagerkostenProPlatzController _controller;

        public ClearExceptionsCommand(LagerkostenProPlatzController controller)
        {
            _controller = controller;
        }

        public override void Execute(IEnumerable<PlatzKostenViewModel> parameter)
        {
            // ToList evaluates the sequence once, so the controller gets a fixed list rather than
            // a lazy query.
            _controller.ClearExceptions(parameter.ToList());
        }
    }
}
