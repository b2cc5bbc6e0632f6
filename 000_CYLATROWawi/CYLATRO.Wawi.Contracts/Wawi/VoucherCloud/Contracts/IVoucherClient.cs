namespace CYLATRO.Wawi.VoucherCloud.Contracts;

/// <summary>
/// A client of the voucher cloud as the connection PIN identifies it.
/// </summary>
public interface IVoucherClient
{
    string Name { get; }

    string ClientKey { get; }

    string Secret { get; }
}
