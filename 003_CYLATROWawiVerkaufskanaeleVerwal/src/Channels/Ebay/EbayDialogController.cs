/*
 * Sets up the dialog for the eBay sales channel. It passes the content controller and the eBay
 * distribution type to the base, makes opening the dialog depend on the eBay editor right, and
 * fills the dialog header with a title, a subtitle and a documentation link taken from resources.
 */
#region Using Directives

using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.UserManagement.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

#endregion

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay;

internal sealed class EbayDialogController : VerwaltungDialogControllerBase
{
    public EbayDialogController(VerwaltungController dialogContentController, IUserAccountService userAccountService)
        : base(dialogContentController, DistributionType.Ebay)
    {
        // Access is tied to the eBay editor right, and the dialog title is passed along with it.
        DialogAccessProvider = new AllClaimsRequiredAccessProvider(userAccountService, BenutzerRecht.EbayEditor, VerwaltungResources.Dialogkopf_Titel_Verkaufskanal_Ebay);
    }

    public override void InitializeLocalizations()
    {
        HeaderInformation.Title = VerwaltungResources.Dialogkopf_Titel_Verkaufskanal_Ebay;
        HeaderInformation.SubTitle = VerwaltungResources.Dialogkopf_Untertitel_Verkaufskanal_Ebay;
        HeaderInformation.DocumentationLink = new(VerwaltungResources.Dialogkopf_Dokumentationslink_Verkaufskanal_Ebay);
    }
}
