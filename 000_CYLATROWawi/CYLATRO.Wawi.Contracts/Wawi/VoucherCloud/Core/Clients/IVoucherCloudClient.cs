namespace CYLATRO.Wawi.VoucherCloud.Core.Clients;

/// <summary>
/// The client of the voucher cloud's web service.
/// </summary>
public interface IVoucherCloudClient
{
    /// <summary>The client the connection PIN belongs to (name, key, secret, API type); null when the PIN is unknown.</summary>
    (string Name, string ClientKey, string Secret, string ApiTyp)? GetClientByPin(string pin);

    /// <summary>Null when the voucher cloud accepts the client's key and secret, else its answer.</summary>
    string CheckClient(string clientKey, string secret);
}
