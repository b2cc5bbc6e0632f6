/*
 * Hands the selected preview locations to the controller as exceptions, and is enabled only for a
 * non-null, non-empty selection.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz.Commands
{
    internal class AddExceptionsCommand : CommandBase<IEnumerable<PlatzKostenEntity>>
    {
        private readonly LagerkostenProPlatzController _controller;

        public AddExceptionsCommand(LagerkostenProPlatzController controller)
        {
            _controller = controller;
        }

        public override bool CanExecute(IEnumerable<PlatzKostenEntity> entities)
        {
            // Any would throw on null, so a missing parameter disables the command.
            if (entities is null)
            {
                return false;
            }

            return entities.Any();
        }

        public override void Execute(IEnumerable<PlatzKostenEntity> entities)
        {
            _controller.AddExceptions(entities);
        }
    }
}
