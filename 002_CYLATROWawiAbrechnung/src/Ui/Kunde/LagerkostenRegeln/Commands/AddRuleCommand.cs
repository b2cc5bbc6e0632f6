/*
 * Command whose Execute ignores its parameter and asks the rules controller to add a rule.
 */
using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenRegeln.Commands;

internal class AddRuleCommand : CommandBase
{
	private readonly LagerkostenRegelnController _controller;
	
	public AddRuleCommand(LagerkostenRegelnController controller)
	{
		_controller = controller;
	}
	
	public override void Execute(object parameter)
	{
		_controller.AddRule();
	}
}
