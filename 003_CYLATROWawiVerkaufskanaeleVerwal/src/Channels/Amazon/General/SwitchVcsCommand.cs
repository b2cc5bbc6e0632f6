/*
 * Command bound to the VCS switch: its bool parameter goes straight to
 * GeneralController.SwitchVcs, where true asks for confirmation and false turns VCS off.
 */
using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.General
{
    internal class SwitchVcsCommand : CommandBase<bool>
    {
        private readonly GeneralController _generalController;

        public SwitchVcsCommand(GeneralController generalController)
        {
            _generalController = generalController;
        }

        public override void Execute(bool on)
        {
            _generalController.SwitchVcs(on);
        }
    }
}
