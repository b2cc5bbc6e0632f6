/*
 * Configures the settings dialog for the POS sales channel. It passes DistributionType.CylatroPos
 * to the shared base controller and fills the dialog header with its title, subtitle and
 * documentation link from the localized resources.
 */
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos
{
    internal sealed class PosDialogController : VerwaltungDialogControllerBase
    {
        public PosDialogController(VerwaltungController dialogContentController)
            : base(dialogContentController, DistributionType.CylatroPos)
        {
        }

        public override void InitializeLocalizations()
        {
            HeaderInformation.Title = VerwaltungResources.Verkaufskanal_CylatroPos_DialogHeader_Title;
            HeaderInformation.SubTitle = VerwaltungResources.Verkaufskanal_CylatroPos_Dialogheader_SubTitle;
            HeaderInformation.DocumentationLink = new(VerwaltungResources.Verkaufskanal_CylatroPos_DialogHeader_DocumentationLink);
        }
    }
}
