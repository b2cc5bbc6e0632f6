/*
 * Deletes the selected exception rows through the controller and is enabled only when the
 * selection is not empty.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerplatzAusnahmen.Commands
{
    public class DeleteRulesCommand : CommandBase<IEnumerable<AusnahmeViewModel>>
    {
        private readonly LagerplatzAusnahmenController _controller;

        internal DeleteRulesCommand(LagerplatzAusnahmenController controller)
        {
            _controller = controller;
        }

        public override bool CanExecute(IEnumerable<AusnahmeViewModel> parameter)
        {
            // A null parameter, meaning no selection is bound, disables the command just as an
            // empty one does.
            if (parameter == null)
                return false;

            return parameter.Any();
        }

        public override void Execute(IEnumerable<AusnahmeViewModel> vms)
        {
            // A copy, since the grid drops each removed row from the bound selection.
            _controller.DeleteRules(vms.ToList());
        }
    }
}
