using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.VoucherCloud
{
    /// <summary>
    /// One entry of the payment method list; the placeholder entry has no key.
    /// </summary>
    internal class ZahlungsartViewModel
    {
        public ZahlungsartViewModel(ZahlungsartKey zahlungsartKey, string name)
        {
            ZahlungsartKey = zahlungsartKey;
            Name = name;
        }

        public ZahlungsartKey ZahlungsartKey { get; }

        public string Name { get; }
    }
}
