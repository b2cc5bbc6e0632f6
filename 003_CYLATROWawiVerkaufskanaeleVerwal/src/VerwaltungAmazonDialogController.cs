/*
 * Sets up the shared management dialog for Amazon. The constructor hands the content controller to
 * the base class, guards the dialog with the Amazon shop settings right and narrows the content
 * controller to Amazon accounts. InitializeLocalizations then fills the dialog header from Amazon
 * resource strings.
 */
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung;
using System;
using CYLATRO.Wawi.UserManagement.Contracts;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Wawi.Contracts.Verkaufskanaele;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung
{
    /// <summary>
    /// Dialog-Controller für die Amazon-Verwaltung.
    /// </summary>
    /// <seealso cref="VerwaltungDialogController"/>
    /// <seealso cref="IVerwaltungAmazonDialogController"/>
    internal sealed class VerwaltungAmazonDialogController
        : VerwaltungDialogController, IVerwaltungAmazonDialogController
    {
        /// <inheritdoc />
        public VerwaltungAmazonDialogController(
            VerwaltungController contentController,
            IUserAccountService userAccountService)
            : base(contentController)
        {
            // The access provider receives the user account service, the single required right and
            // the dialog title, which is the same resource later used as the header title.
            DialogAccessProvider = new AllClaimsRequiredAccessProvider(
                userAccountService,
                BenutzerRecht.AmazonShopeinstellungen,
                VerwaltungResources.Dialogkopf_Titel_Verkaufskanal_Amazon);

            // This runs after the base constructor, on the same controller instance it received,
            // so the base class and the restriction work on one object.
            contentController.RestrictDisplayedAccounts(Data.Contracts.TransferObjects.Distribution.DistributionType.Amazon);
        }

        /// <inheritdoc />
        public override void InitializeLocalizations()
        {
            HeaderInformation.Title = VerwaltungResources.Dialogkopf_Titel_Verkaufskanal_Amazon;
            HeaderInformation.SubTitle = VerwaltungResources.Dialogkopf_Untertitel_Verkaufskanal_Amazon;
            // The Uri constructor throws if the resource string is null or is not a valid absolute
            // URI.
            HeaderInformation.DocumentationLink = new Uri(VerwaltungResources.Dialogkopf_Dokumentationslink_Verkaufskanal_Amazon);
        }
    }
}
