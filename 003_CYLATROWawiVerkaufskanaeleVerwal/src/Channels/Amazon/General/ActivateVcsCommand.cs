/*
 * Command that switches VCS on through the shared GeneralController, ignoring its parameter;
 * SwitchVcs then asks the user to confirm before UseVcs is set.
 */
using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.General
{
    internal class ActivateVcsCommand : CommandBase
    {
        private readonly GeneralController _generalController;

        public ActivateVcsCommand(GeneralController generalController)
        {
            _generalController = generalController;
        }

        public override void Execute(object parameter)
        {
            _generalController.SwitchVcs(true);
        }
    }
}
