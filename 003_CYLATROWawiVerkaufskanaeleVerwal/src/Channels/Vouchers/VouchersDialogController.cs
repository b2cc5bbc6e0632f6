/*
 * Ties the administration dialog controller to the Vouchers distribution type through the base
 * constructor, and sets the dialog header title and subtitle from localized resources.
 */
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers;

/// <inheritdoc/>
internal sealed class VouchersDialogController : VerwaltungDialogControllerBase
{
    /// <inheritdoc/>
    public VouchersDialogController(VerwaltungController dialogContentController) : base(dialogContentController, DistributionType.Vouchers)
    {
    }

    /// <inheritdoc/>
    public override void InitializeLocalizations()
    {
        // Each call overwrites both header texts, so repeated initialization leaves the same
        // header.
        HeaderInformation.Title = VerwaltungResources.Verkaufskanal_Vouchers_DialogHeader_Title;
        HeaderInformation.SubTitle = VerwaltungResources.Verkaufskanal_Vouchers_DialogHeader_SubTitle;
    }
}
