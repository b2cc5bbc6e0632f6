/*
 * Forwards the rule view model it is executed with to the controller's SelectRuleProduct, with no
 * null check.
 */
using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenRegeln.Commands;

internal class SelectRuleProductCommand : CommandBase<LagerkostenRegelViewModel>
{
	private readonly LagerkostenRegelnController _controller;

	public SelectRuleProductCommand(LagerkostenRegelnController controller)
	{
		_controller = controller;
	}

	public override void Execute(LagerkostenRegelViewModel parameter)
	{
		_controller.SelectRuleProduct(parameter);
	}
}
