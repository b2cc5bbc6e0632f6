using System.Collections.Generic;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Domain.VoucherCloud;

/// <summary>
/// Reads and writes the voucher-cloud accounts and the voucher articles they may use.
/// </summary>
public interface IVouchersDataGateway
{
    VoucherCloudAccountsModel GetVoucherCloudAccounts();

    void SaveVoucherCloudAccounts(VoucherCloudAccountsChangeSet changeSet);

    IEnumerable<ArtikelGutschein> GetArtikelGutscheine();
}
