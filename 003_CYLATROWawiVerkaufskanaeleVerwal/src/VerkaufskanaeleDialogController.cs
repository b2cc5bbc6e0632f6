/*
 * Supplies the header title, subtitle and documentation link for the Verkaufskanaele dialog. It
 * passes the VerwaltungController and DistributionType.Verkaufskanaele to the shared base
 * controller.
 */
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung;

internal sealed class VerkaufskanaeleDialogController : VerwaltungDialogControllerBase
{
    public VerkaufskanaeleDialogController(VerwaltungController dialogContentController) : base(dialogContentController, DistributionType.Verkaufskanaele)
    { }

    public override void InitializeLocalizations()
    {
        HeaderInformation.Title = VerwaltungResources.Dialogkopf_Titel_Verkaufskanal_Verkaufskanaele;
        HeaderInformation.SubTitle = VerwaltungResources.Dialogkopf_Untertitel_Verkaufskanal_Verkaufskanaele;
        // The Uri constructor throws UriFormatException if this resource value is not an absolute
        // URI.
        HeaderInformation.DocumentationLink = new Uri(VerwaltungResources.Dialogkopf_Dokumentationslink_Verkaufskanal_Verkaufskanaele);
    }
}
