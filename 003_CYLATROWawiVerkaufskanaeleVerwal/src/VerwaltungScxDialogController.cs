/*
 * Adapts the shared management dialog to the SCX channel. The constructor passes the content
 * controller to the base class and restricts it to SCX accounts. InitializeLocalizations fills the
 * header from SCX resource strings.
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
    /// Dialog-Controller für den SCX-Verkaufskanal.
    /// </summary>
    /// <seealso cref="VerwaltungDialogController"/>
    /// <seealso cref="IVerwaltungScxDialogController"/>
    internal sealed class VerwaltungScxDialogController
        : VerwaltungDialogController, IVerwaltungScxDialogController
    {
        /// <inheritdoc />
        public VerwaltungScxDialogController(
            VerwaltungController dialogContentController,
            IUserAccountService userAccountService)
            : base(dialogContentController)
        {
            // Unlike the Amazon and eBay controllers, no DialogAccessProvider is assigned here;
            // the account restriction is the only setup after the base constructor.
            dialogContentController.RestrictDisplayedAccounts(Data.Contracts.TransferObjects.Distribution.DistributionType.SCX);
        }

        /// <inheritdoc />
        public override void InitializeLocalizations()
        {
            HeaderInformation.Title = VerwaltungResources.Dialogkopf_Titel_Verkaufskanal_SCX;
            HeaderInformation.SubTitle = VerwaltungResources.Dialogkopf_Untertitel_Verkaufskanal_SCX;
            // new Uri throws if the SCX link resource is not an absolute URI.
            HeaderInformation.DocumentationLink = new Uri(VerwaltungResources.Dialogkopf_Dokumentationslink_Verkaufskanal_SCX);
        }
    }
}
