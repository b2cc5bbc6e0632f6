using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.VoucherCloud
{
    /// <summary>
    /// One entry of the voucher article list; the placeholder entry has no key.
    /// </summary>
    internal class ArtikelGutscheinViewModel
    {
        public ArtikelGutscheinViewModel(ArtikelKey artikelGutscheinKey, string name)
        {
            ArtikelGutscheinKey = artikelGutscheinKey;
            Name = name;
        }

        public ArtikelKey ArtikelGutscheinKey { get; }

        public string Name { get; }
    }
}
