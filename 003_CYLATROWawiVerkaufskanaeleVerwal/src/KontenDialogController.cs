/*
 * Supplies the header title, subtitle and documentation link for the Konten dialog. It hands the
 * VerwaltungController and DistributionType.Konten to the shared base controller.
 */
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung;

/// <summary>
/// Dialog controller for the accounts overview, keyed by DistributionType.Konten in the module.
/// </summary>
internal sealed class KontenDialogController : VerwaltungDialogControllerBase
{
    public KontenDialogController(VerwaltungController dialogContentController) : base(dialogContentController, DistributionType.Konten)
    { }

    public override void InitializeLocalizations()
    {
        // All three header values come from VerwaltungResources entries specific to Konten.
        HeaderInformation.Title = VerwaltungResources.Dialogkopf_Titel_Verkaufskanal_Konten;
        HeaderInformation.SubTitle = VerwaltungResources.Dialogkopf_Untertitel_Verkaufskanal_Konten;
        // new Uri(string) requires an absolute URI, so a relative or malformed resource value
        // throws UriFormatException here.
        HeaderInformation.DocumentationLink = new Uri(VerwaltungResources.Dialogkopf_Dokumentationslink_Verkaufskanal_Konten);
    }
}
