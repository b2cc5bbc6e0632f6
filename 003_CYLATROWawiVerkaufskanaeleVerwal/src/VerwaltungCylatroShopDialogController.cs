/*
 * Sets up the shared management dialog for the CylatroShop channel. The constructor first passes
 * the content controller to the base class. It then assigns an access provider bound to the
 * CylatroShop settings right and limits the content controller to CylatroShop accounts.
 * InitializeLocalizations writes the title, subtitle and documentation link into the header, and
 * the same title resource is used both there and in the access provider.
 */
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using System;
using CYLATRO.Wawi.UserManagement.Contracts;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Contracts.Verkaufskanaele;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung
{
    /// <summary>
    /// Dialog-Controller für die CYLATROShop-Verwaltung.
    /// </summary>
    /// <seealso cref="VerwaltungDialogController"/>
    /// <seealso cref="IVerwaltungCylatroShopDialogController"/>
    internal sealed class VerwaltungCylatroShopDialogController
        : VerwaltungDialogController, IVerwaltungCylatroShopDialogController
    {
        /// <inheritdoc />
        public VerwaltungCylatroShopDialogController(
            VerwaltungController dialogContentController,
            IUserAccountService userAccountService)
            : base(dialogContentController)
        {
            // Opening this dialog requires the CylatroShop settings right; the dialog title is
            // handed to the access provider along with it.
            DialogAccessProvider = new AllClaimsRequiredAccessProvider(
                userAccountService,
                BenutzerRecht.CylatroShopEinstellungen,
                VerwaltungResources.Dialogkopf_Titel_Verkaufskanal_CylatroShop);

            // This uses the same controller instance the base constructor received, so the base
            // class and the account restriction act on one object.
            dialogContentController.RestrictDisplayedAccounts(DistributionType.CylatroShop);
        }

        /// <inheritdoc />
        public override void InitializeLocalizations()
        {
            HeaderInformation.Title = VerwaltungResources.Dialogkopf_Titel_Verkaufskanal_CylatroShop;
            HeaderInformation.SubTitle = VerwaltungResources.Dialogkopf_Untertitel_Verkaufskanal_CylatroShop;
            // Throws UriFormatException when the resource string is not an absolute URI.
            HeaderInformation.DocumentationLink = new Uri(VerwaltungResources.Dialogkopf_Dokumentationslink_Verkaufskanal_CylatroShop);
        }
    }
}
