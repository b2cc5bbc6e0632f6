/*
 * Holds a voucher cloud client's name, client key and secret; all three are set only in the
 * constructor and cannot change afterward.
 */
using CYLATRO.Wawi.VoucherCloud.Contracts;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Vouchers
{
    /// <summary>A client of the voucher cloud.</summary>
    public sealed class VoucherClient : IVoucherClient
    {
        public VoucherClient(string name, string clientKey, string secret)
        {
            Name = name;
            ClientKey = clientKey;
            Secret = secret;
        }

        public string Name { get; }
        public string ClientKey { get; }
        public string Secret { get; }
    }
}
