/*
 * Sets up the Amazon sales channel dialog. The constructor passes DistributionType.Amazon to the
 * base and requires the sales-channel management right through an all-claims access provider.
 * InitializeLocalizations fills the dialog header from resources.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Contracts.Delivery.Notifications;
using CYLATRO.Wawi.UserManagement.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon;

internal sealed class AmazonDialogController : VerwaltungDialogControllerBase
{
    public AmazonDialogController(VerwaltungController contentController, IUserAccountService userAccountService)
        : base(contentController, DistributionType.Amazon)
    {
        DialogAccessProvider = new AllClaimsRequiredAccessProvider(userAccountService, BenutzerRecht.OBJ_GuBW_Allg_VerkaufskanaeleVerwalten, VerwaltungResources.Dialogkopf_Titel_Verkaufskanal_Amazon);
    }

    public override void InitializeLocalizations()
    {
        HeaderInformation.Title = VerwaltungResources.Dialogkopf_Titel_Verkaufskanal_Amazon;
        HeaderInformation.SubTitle = VerwaltungResources.Dialogkopf_Untertitel_Verkaufskanal_Amazon;
        // The Uri constructor throws if the resource text is not a valid absolute URI.
        HeaderInformation.DocumentationLink = new Uri(VerwaltungResources.Dialogkopf_Dokumentationslink_Verkaufskanal_Amazon);
    }
}
