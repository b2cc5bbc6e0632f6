/*
 * Keeps voucher-cloud accounts in a dictionary keyed by distribution account key, and records
 * which stored accounts were removed, so GetChangeSet can report what to save and what to delete.
 * CreateNewAccount only builds an account, and AddAccount must then put it into the mapping.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Domain.VoucherCloud;

/// <summary>
/// The voucher-cloud accounts loaded for the account editor, by their distribution account key,
/// with the accounts removed since loading.
/// </summary>
public class VoucherCloudAccountsModel
{
    private readonly List<VoucherCloudAccount> _removed = new();

    public VoucherCloudAccountsModel(IEnumerable<VoucherCloudAccount> accounts)
    {
        // ToDictionary throws when two accounts have the same VouchersKey.
        Mapping = accounts.ToDictionary(account => new DistributionAccountKey(account.VouchersKey));
    }

    public IDictionary<DistributionAccountKey, VoucherCloudAccount> Mapping { get; }

    public IEnumerable<VoucherCloudAccount> Accounts => Mapping.Values;

    public VoucherCloudAccount CreateNewAccount(string name, string clientId, string secret)
    {
        return new VoucherCloudAccount { VouchersKey = new ShopKey(), Name = name, ClientId = clientId, Secret = secret };
    }

    /// <summary>
    /// A key that is already present is refused with false. The key is used as given and is not
    /// derived from the account, unlike in the constructor.
    /// </summary>
    public bool AddAccount(VoucherCloudAccount account, DistributionAccountKey key)
    {
        if (Mapping.ContainsKey(key))
        {
            return false;
        }
        Mapping.Add(key, account);
        return true;
    }

    public VoucherCloudAccount GetAccount(DistributionAccountKey key)
    {
        return Mapping.TryGetValue(key, out var account) ? account : null;
    }

    public bool RemoveAccount(DistributionAccountKey key)
    {
        if (!Mapping.TryGetValue(key, out var account))
        {
            return false;
        }
        Mapping.Remove(key);
        // An account whose key is still new is dropped without a record, so only existing accounts
        // reach the removal list.
        if (!account.VouchersKey.IsNew())
        {
            _removed.Add(account);
        }
        return true;
    }

    public VoucherCloudAccountsChangeSet GetChangeSet()
    {
        // Both lists are copies, and Saved holds every current account whether it changed or not.
        return new VoucherCloudAccountsChangeSet { Saved = Accounts.ToList(), Removed = _removed.ToList() };
    }
}
