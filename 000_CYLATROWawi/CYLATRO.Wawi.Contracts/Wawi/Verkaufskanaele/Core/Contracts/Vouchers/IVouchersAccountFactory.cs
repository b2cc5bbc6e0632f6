namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Vouchers;

/// <summary>
/// The voucher client account.
/// </summary>
public interface IVouchersAccountFactory : IVerkaufskanalAccountFactory<IVouchersAccount>
{
    /// <summary>Adds the account of a voucher cloud client with the client's id (0: not yet known).</summary>
    IVouchersAccount AddNewAccount(string accountName, int accountId);

    IEnumerable<IArtikelGutschein> GetArtikelGutscheine();
}
