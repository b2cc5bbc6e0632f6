/*
 * Command that hands a list of rule view models to the rules controller for deletion; it is
 * executable only for a non-null collection.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenRegeln.Commands;

internal class DeleteRulesCommand : CommandBase<IEnumerable<LagerkostenRegelViewModel>>
{
	private readonly LagerkostenRegelnController _controller;
	
	public DeleteRulesCommand(LagerkostenRegelnController controller)
	{
		_controller = controller;
	}

	public override bool CanExecute(IEnumerable<LagerkostenRegelViewModel> parameter) => parameter != null;

	public override void Execute(IEnumerable<LagerkostenRegelViewModel> parameter)
	{
		if (parameter == null)
			return;

		// ToList copies the sequence, so the controller gets a fixed list.
		_controller.DeleteRule(parameter.ToList());
	}
}
