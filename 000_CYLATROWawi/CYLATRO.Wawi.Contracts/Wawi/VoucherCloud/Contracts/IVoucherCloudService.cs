namespace CYLATRO.Wawi.VoucherCloud.Contracts;

/// <summary>
/// Connects the program to its client of the voucher cloud.
/// </summary>
public interface IVoucherCloudService
{
    /// <summary>The client the connection PIN belongs to, and the API type it uses.</summary>
    Task<(IVoucherClient Client, string ApiTyp)> GetClientAsync(string pin);

    /// <summary>The connection data stored with the account.</summary>
    string CreateVoucherClientDaten(string clientKey, string secret);
}
