using CYLATRO.Wawi.Verkaufskanaele.Properties;
using System;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.UserManagement.Contracts;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Verkaufskanaele;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung
{
    /// <summary>
    /// Dialogcontroller für die CylatroPos-Verwaltung.
    /// </summary>
    /// <seealso cref="CYLATRO.Wawi.Verkaufskanaele.Verwaltung.VerwaltungDialogController"/>
    /// <seealso cref="IVerwaltungCylatroPosDialogController"/>
    internal sealed class VerwaltungCylatroPosDialogController : VerwaltungDialogController, IVerwaltungCylatroPosDialogController
    {
        /// <inheritdoc />
        public VerwaltungCylatroPosDialogController(
            VerwaltungController dialogContentController,
            IUserAccountService userAccountService)
            : base(dialogContentController)
        {
            // Only CylatroPos accounts are shown; no access provider is created, so the user
            // account service is accepted but not used.
            dialogContentController.RestrictDisplayedAccounts(DistributionType.CylatroPos);
        }

        /// <inheritdoc />
        public override void InitializeLocalizations()
        {
            HeaderInformation.Title = VerwaltungResources.Verkaufskanal_CylatroPos_DialogHeader_Title;
            HeaderInformation.SubTitle = VerwaltungResources.Verkaufskanal_CylatroPos_Dialogheader_SubTitle;
            // An invalid or relative link in this resource makes the Uri constructor throw during
            // localization.
            HeaderInformation.DocumentationLink = new Uri(VerwaltungResources.Verkaufskanal_CylatroPos_DialogHeader_DocumentationLink);
        }
    }
}
