using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Vouchers;

/// <summary>
/// An article that can serve as the voucher article.
/// </summary>
public interface IArtikelGutschein
{
    ArtikelKey ArtikelGutscheinKey { get; }

    string Artikelnummer { get; }

    string Name { get; }
}
