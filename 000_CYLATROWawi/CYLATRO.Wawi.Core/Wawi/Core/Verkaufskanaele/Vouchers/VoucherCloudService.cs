/*
 * Looks up a voucher cloud client by PIN and packs or unpacks the client key and secret as one
 * stored string. CreateVoucherClientDaten builds the text the account keeps, and
 * ReadVoucherClientDaten reads it back for the account factory's authentication.
 */
using CYLATRO.Wawi.VoucherCloud.Contracts;
using CYLATRO.Wawi.VoucherCloud.Core.Clients;
using CYLATRO.Wawi.VoucherCloud.Core.Contracts.Exceptions;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Vouchers
{
    /// <summary>Connects the program to its client of the voucher cloud (through the voucher cloud's client).</summary>
    public sealed class VoucherCloudService : IVoucherCloudService
    {
        private readonly IVoucherCloudClient _client;

        public VoucherCloudService(IVoucherCloudClient client)
        {
            _client = client;
        }

        public Task<(IVoucherClient Client, string ApiTyp)> GetClientAsync(string pin)
        {
            // Task.Run moves the blocking lookup off the caller's thread; an unknown PIN throws
            // inside the task, so the exception appears when the task is awaited.
            return Task.Run<(IVoucherClient, string)>(() =>
            {
                var client = _client.GetClientByPin(pin)
                             ?? throw new InvalidConnectionPinException("PIN ungültig", $"Die Gutschein-Cloud kennt keinen Mandanten mit der PIN \"{pin}\".");
                return (new VoucherClient(client.Name, client.ClientKey, client.Secret), client.ApiTyp);
            });
        }

        public string CreateVoucherClientDaten(string clientKey, string secret) => clientKey + "\n" + secret;

        internal static (string ClientKey, string Secret) ReadVoucherClientDaten(string voucherClientDaten)
        {
            // Null counts as no text; "abc\ndef" gives ("abc", "def"), text without a line break
            // gives the whole text as key and a null secret, and parts after the second are
            // dropped.
            var parts = (voucherClientDaten ?? string.Empty).Split('\n');
            return (parts[0], parts.Length > 1 ? parts[1] : null);
        }
    }
}
