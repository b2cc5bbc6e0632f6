/*
 * Provides the management dialog controller for the SCX distribution channel: the constructor
 * passes DistributionType.SCX to the base controller, and InitializeLocalizations fills the dialog
 * header's title, subtitle and documentation link from resource strings.
 */
using CYLATRO.Data.Contracts.TransferObjects.Distribution;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX
{
	internal sealed class SCXDialogController : VerwaltungDialogControllerBase
	{
		public SCXDialogController(VerwaltungController dialogContentController) 
			: base(dialogContentController, DistributionType.SCX) { }

		public override void InitializeLocalizations()
		{
			HeaderInformation.Title = Properties.VerwaltungResources.Dialogkopf_Titel_Verkaufskanal_SCX;
			HeaderInformation.SubTitle = Properties.VerwaltungResources.Dialogkopf_Untertitel_Verkaufskanal_SCX;
			// The Uri constructor throws if the resource string is not a valid absolute URI, so a
			// malformed resource makes localization initialization fail.
			HeaderInformation.DocumentationLink = new Uri(Properties.VerwaltungResources.Dialogkopf_Dokumentationslink_Verkaufskanal_SCX);
		}
	}
}
