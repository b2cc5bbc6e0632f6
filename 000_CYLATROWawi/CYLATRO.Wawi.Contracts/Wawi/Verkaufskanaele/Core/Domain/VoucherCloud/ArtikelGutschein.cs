using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Domain.VoucherCloud;

/// <summary>
/// An article that can be sold as a voucher.
/// </summary>
public class ArtikelGutschein
{
    public ArtikelKey ArtikelKey { get; set; }

    public string Name { get; set; }
}
