/*
 * Sets up the dialog for the connector distribution type and fills its header with a localized
 * title, subtitle and documentation link.
 */
using System;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Verkaufskanaele.Properties;


namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector;

internal sealed class ConnectorDialogController : VerwaltungDialogControllerBase
{
	/// <summary>
	/// The base class receives DistributionType.CylatroConnector as the distribution type of this dialog.
	/// </summary>
	public ConnectorDialogController(VerwaltungController dialogContentController) : base(dialogContentController, DistributionType.CylatroConnector)
	{
	}

	/// <summary>
	/// Reads all three header values from VerwaltungResources; the link goes through new Uri, which
	/// throws UriFormatException if the resource text is not a valid absolute URI.
	/// </summary>
	public override void InitializeLocalizations()
	{
		HeaderInformation.Title = VerwaltungResources.Dialogkopf_Titel_Verkaufskanal_CylatroConnector;
		HeaderInformation.SubTitle = VerwaltungResources.Dialogkopf_Untertitel_Verkaufskanal_CylatroConnector;
		HeaderInformation.DocumentationLink = new Uri(VerwaltungResources.Dialogkopf_Dokumentationslink_Verkaufskanal_CylatroConnector);
	}
}
