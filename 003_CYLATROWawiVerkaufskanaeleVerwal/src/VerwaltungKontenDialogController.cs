using CYLATRO.Wawi.Verkaufskanaele.Properties;
using System;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Verkaufskanaele;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung
{
    /// <summary>
    /// Dialog-Controller für die allgemeine Verkaufskanal Verwaltungs-UI.
    /// </summary>
    /// <seealso cref="CYLATRO.Wawi.Verkaufskanaele.Verwaltung.VerwaltungDialogController"/>
    /// <seealso cref="IVerwaltungKontenDialogController"/>
    internal sealed class VerwaltungKontenDialogController : VerwaltungDialogController, IVerwaltungKontenDialogController
    {
        /// <inheritdoc />
        public VerwaltungKontenDialogController(VerwaltungController dialogContentController)
            : base(dialogContentController)
        {
            // DistributionType.Konten is passed instead of a single channel type; this dialog sets
            // no access provider and no documentation link.
            dialogContentController.RestrictDisplayedAccounts(DistributionType.Konten);
        }

        /// <inheritdoc />
        public override void InitializeLocalizations()
        {
            HeaderInformation.Title = VerwaltungResources.Dialogkopf_Titel_Verkaufskanal_Konten;
            HeaderInformation.SubTitle = VerwaltungResources.Dialogkopf_Untertitel_Verkaufskanal_Konten;
        }
    }
}
