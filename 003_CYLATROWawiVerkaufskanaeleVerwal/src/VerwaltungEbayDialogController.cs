/*
 * Specialises the shared management dialog for eBay. Construction requires the eBay shop settings
 * right through an access provider and restricts the content controller to eBay accounts.
 * InitializeLocalizations sets the header's title, subtitle and documentation link from eBay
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
    /// Dialog-Controller für den eBay-Verkaufskanal.
    /// </summary>
    /// <seealso cref="VerwaltungDialogController"/>
    /// <seealso cref="IVerwaltungEbayDialogController"/>
    internal sealed class VerwaltungEbayDialogController
        : VerwaltungDialogController, IVerwaltungEbayDialogController
    {
        /// <inheritdoc />
        public VerwaltungEbayDialogController(
            VerwaltungController dialogContentController,
            IUserAccountService userAccountService)
            : base(dialogContentController)
        {
            // The dialog title resource is reused here, so it matches the header title set in
            // InitializeLocalizations.
            DialogAccessProvider = new AllClaimsRequiredAccessProvider(userAccountService,
                BenutzerRecht.EBayShopeinstellungen, VerwaltungResources.Dialogkopf_Titel_Verkaufskanal_Ebay);

            // This is called after the base constructor, on the same controller instance that
            // constructor received.
            dialogContentController.RestrictDisplayedAccounts(Data.Contracts.TransferObjects.Distribution.DistributionType.Ebay);
        }

        /// <inheritdoc />
        public override void InitializeLocalizations()
        {
            HeaderInformation.Title = VerwaltungResources.Dialogkopf_Titel_Verkaufskanal_Ebay;
            HeaderInformation.SubTitle = VerwaltungResources.Dialogkopf_Untertitel_Verkaufskanal_Ebay;
            // A resource value that is not an absolute URI makes this constructor throw.
            HeaderInformation.DocumentationLink = new Uri(VerwaltungResources.Dialogkopf_Dokumentationslink_Verkaufskanal_Ebay);
        }
    }
}
