/*
 * Holds a named server's URL and auth code; all three may be null.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile;

public class MobileServerConnectionInfoDto
{
    public string? Name { get; set; }

    public string? Url { get; set; }

    public string? AuthCode { get; set; }
}
