/*
 * Two-valued result status, with Success as 0 and Failure as 1.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Shared
{
    public enum BrockenLicenseStatus
    {
        Success = 0,
        Failure = 1
    }
}
