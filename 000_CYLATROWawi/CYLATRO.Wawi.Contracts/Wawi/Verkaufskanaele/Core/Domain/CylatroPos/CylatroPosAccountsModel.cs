/*
 * Keeps the loaded POS accounts in a dictionary by distribution account key and records removed
 * accounts that were already saved, so GetChangeSet can report what to write. New accounts come
 * from CreateNewAccount with a new shop key and enter the dictionary through AddAccount under the
 * caller's key.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Domain.CylatroPos;

/// <summary>
/// The POS accounts loaded for the older account editor, by their distribution account key, with
/// the accounts removed since loading.
/// </summary>
public class CylatroPosAccountsModel
{
    private readonly List<CylatroPosAccount> _removed = new();

    public CylatroPosAccountsModel(IEnumerable<CylatroPosAccount> accounts)
    {
        // ToDictionary throws on a duplicate key, so the loaded accounts must yield distinct keys.
        DistributionMapper = accounts.ToDictionary(account => new DistributionAccountKey(account.ShopKey, DistributionType.CylatroPos));
    }

    public IDictionary<DistributionAccountKey, CylatroPosAccount> DistributionMapper { get; }

    public IEnumerable<CylatroPosAccount> Accounts => DistributionMapper.Values;

    public CylatroPosAccount CreateNewAccount(string branchName)
    {
        return new CylatroPosAccount { ShopKey = new ShopKey(), BranchName = branchName };
    }

    public bool AddAccount(CylatroPosAccount account, DistributionAccountKey key)
    {
        // A taken key returns false and keeps the existing account instead of letting Add throw.
        if (DistributionMapper.ContainsKey(key))
        {
            return false;
        }
        DistributionMapper.Add(key, account);
        return true;
    }

    public CylatroPosAccount GetAccount(DistributionAccountKey key)
    {
        return DistributionMapper.TryGetValue(key, out var account) ? account : null;
    }

    public bool RemoveAccount(DistributionAccountKey key)
    {
        if (!DistributionMapper.TryGetValue(key, out var account))
        {
            return false;
        }
        DistributionMapper.Remove(key);
        // An account whose shop key is still new was never saved, so removing it needs no delete.
        if (!account.ShopKey.IsNew())
        {
            _removed.Add(account);
        }
        return true;
    }

    public CylatroPosAccountsChangeSet GetChangeSet()
    {
        // Both lists are copied, so later edits to the model leave this change set unchanged.
        return new CylatroPosAccountsChangeSet { Saved = Accounts.ToList(), Removed = _removed.ToList() };
    }
}
