using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Domain.VoucherCloud;

/// <summary>
/// A voucher-cloud client of the program (a shop entry): its connection to the cloud, the payment
/// method of redemptions and the voucher article.
/// </summary>
public class VoucherCloudAccount
{
    public ShopKey VouchersKey { get; set; }

    public string Name { get; set; }

    public string ClientId { get; set; }

    public string Secret { get; set; }

    public ZahlungsartKey ZahlungsartKey { get; set; }

    public ArtikelKey ArtikelGutscheinKey { get; set; }
}
