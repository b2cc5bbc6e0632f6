/*
 * Forwards a row's product-selection request to LagerplatzAusnahmenController.SelectRuleProduct;
 * the mapper gives every row its own instance bound to the owning controller.
 */
using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerplatzAusnahmen.Commands
{
    public class SelectExceptionProductCommand : CommandBase<AusnahmeViewModel>
    {
        private readonly LagerplatzAusnahmenController _controller;

        internal SelectExceptionProductCommand(LagerplatzAusnahmenController controller)
        {
            _controller = controller;
        }

        public override void Execute(AusnahmeViewModel vm)
        {
            _controller.SelectRuleProduct(vm);
        }
    }
}
