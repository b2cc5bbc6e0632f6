/*
 * Sets up the management dialog for the CylatroShop distribution type. The constructor hands that
 * type to the base controller and gates access on the Vk_Shop right, and InitializeLocalizations
 * fills the dialog header from resources.
 */
using System;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.UserManagement.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop
{
    internal sealed class ShopDialogController : VerwaltungDialogControllerBase
    {
        /// <summary>
        /// Descendant constructor.
        /// </summary>
        /// <param name="dialogContentController">a <see cref="VerwaltungController" /> instance.</param>
        public ShopDialogController(
            VerwaltungController dialogContentController, IUserAccountService userAccountService)
            : base(dialogContentController, DistributionType.CylatroShop)
        {
            // Access is checked against the Vk_Shop right through the injected user account
            // service. The title resource passed here is the same one InitializeLocalizations sets
            // as the header title.
            this.DialogAccessProvider = new AllClaimsRequiredAccessProvider(userAccountService, BenutzerRecht.Vk_Shop, VerwaltungResources.Dialogkopf_Titel_Verkaufskanal_CylatroShop);
        }

        public override void InitializeLocalizations()
        {
            this.HeaderInformation.Title = VerwaltungResources.Dialogkopf_Titel_Verkaufskanal_CylatroShop;
            this.HeaderInformation.SubTitle = VerwaltungResources.Dialogkopf_Untertitel_Verkaufskanal_CylatroShop;
            // The Uri constructor throws if the resource text is not a valid absolute URI, so a
            // bad link entry fails here.
            this.HeaderInformation.DocumentationLink = new Uri(VerwaltungResources.Dialogkopf_Dokumentationslink_Verkaufskanal_CylatroShop);
        }
    }
}
