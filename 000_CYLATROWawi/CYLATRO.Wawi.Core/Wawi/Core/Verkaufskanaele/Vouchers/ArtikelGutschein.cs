using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Vouchers;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Vouchers
{
    /// <summary>An article that can serve as the voucher article.</summary>
    public sealed class ArtikelGutschein : IArtikelGutschein
    {
        public ArtikelKey ArtikelGutscheinKey { get; set; }
        public string Artikelnummer { get; set; }
        public string Name { get; set; }
    }
}
