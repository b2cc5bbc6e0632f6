/*
 * Bundles the commands the general Amazon account view model exposes; its one command forwards to
 * the given controller's SwitchVcs.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.General
{
    internal class GeneralCommandSet
    {
        public GeneralCommandSet(GeneralController generalController)
        {
            SwitchVcsCommand = new SwitchVcsCommand(generalController);
        }

        public SwitchVcsCommand SwitchVcsCommand { get; set; }
    }
}
