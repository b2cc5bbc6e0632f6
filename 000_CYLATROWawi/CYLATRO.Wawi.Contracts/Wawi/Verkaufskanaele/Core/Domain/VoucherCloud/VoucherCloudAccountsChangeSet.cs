using System.Collections.Generic;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Domain.VoucherCloud;

/// <summary>
/// What saving the voucher-cloud accounts writes: the accounts kept (new or changed) and the ones
/// removed.
/// </summary>
public class VoucherCloudAccountsChangeSet
{
    public IReadOnlyList<VoucherCloudAccount> Saved { get; set; }

    public IReadOnlyList<VoucherCloudAccount> Removed { get; set; }
}
