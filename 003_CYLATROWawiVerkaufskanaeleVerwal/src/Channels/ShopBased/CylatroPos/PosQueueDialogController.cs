/*
 * Hosts PosQueueController inside a dialog window. The constructor adds a single close command and
 * then calls InitializeLocalizations, which only assigns the header title and subtitle from
 * resources.
 */
using CYLATRO.Wawi.Contracts;
using CYLATRO.Wawi.Contracts.Mvcvm.View;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos
{
    public class PosQueueDialogController : DialogController<PosQueueController>, ILocalizable
    {
        public PosQueueDialogController(PosQueueController dialogContentController)
            : base(dialogContentController)
        {
            DialogCommands.Add(DialogCommandViewModel.CloseCommand());
            InitializeLocalizations();
        }

        public void InitializeLocalizations()
        {
            HeaderInformation.Title    = VerwaltungResources.Verkaufskanal_CylatroPos_PosQueue_DialogHeader_Title;
            HeaderInformation.SubTitle = VerwaltungResources.Verkaufskanal_CylatroPos_PosQueue_DialogHeader_SubTitle;
        }
    }
}
