/*
 * Runs parameterized SQL on the injected connection, which is the only shared state. It lists
 * shops from dbo.tShop and subshops from dbo.tShopSubshop, each sorted by name or identifier, to
 * fill the filter choices. It searches POS.lvQueue with a PosQueueSearchSettings filter and sets
 * nCount back to zero for chosen queue entries.
 */
using CYLATRO.Database;
using cylatroDatabase.DbaLayer.Posverwaltung.Entity;

namespace CYLATRO.Wawi.Sync.Core.Services.WawiServices;

/// <summary>
/// Reads the queue of POS sales waiting to be synchronised, with its branches and registers,
/// and resets the retry count of entries.
/// </summary>
public class PosQueueDataService
{
    private readonly IDatabaseConnection _connection;

    public PosQueueDataService(IDatabaseConnection connection)
    {
        _connection = connection;
    }

    public IEnumerable<ShopEntity> GetShops()
        => _connection.Query<ShopEntity>("SELECT kShop, cName FROM dbo.tShop ORDER BY cName;");

    public IEnumerable<ShopSubshopEntity> GetSubShops()
        => _connection.Query<ShopSubshopEntity>("SELECT kShopSubshop, cIdentifier FROM dbo.tShopSubshop ORDER BY cIdentifier;");

    public IEnumerable<QueueEntity> FindBySearchFilter(PosQueueSearchSettings settings)
    {
        // Each filter is switched off by 0 or an empty string. For example, ShopId 5 with
        // SubShopId 0 and FailedStep 0 returns every row of shop 5. A null FilterString becomes
        // empty, so no text filter applies. Otherwise the text may occur anywhere in the order
        // number, external order number or error text.
        return _connection.Query<QueueEntity>(@"SELECT * FROM POS.lvQueue
WHERE (@kShop = 0 OR kShop = @kShop)
  AND (@kShopSubshop = 0 OR kShopSubshop = @kShopSubshop)
  AND (@nFailedStep = 0 OR nFailedStep = @nFailedStep)
  AND (@cFilter = '' OR cAuftragsNr LIKE '%' + @cFilter + '%' OR cExterneAuftragsnummer LIKE '%' + @cFilter + '%' OR cFehler LIKE '%' + @cFilter + '%')
ORDER BY kQueue;",
            [
                DbValue.Create("kShop", settings.ShopId),
                DbValue.Create("kShopSubshop", settings.SubShopId),
                DbValue.Create("nFailedStep", settings.FailedStep),
                DbValue.Create("cFilter", settings.FilterString ?? string.Empty),
            ]).ToList();
    }

    /// <summary>
    /// Each id gets its own UPDATE. An empty sequence runs nothing, an unknown id changes no row,
    /// and a duplicate id only repeats the same update.
    /// </summary>
    public void ResetCount(IEnumerable<int> queueIds)
    {
        foreach (var queueId in queueIds)
        {
            _connection.Execute("UPDATE POS.tQueue SET nCount = 0 WHERE kQueue = @kQueue;", [DbValue.Create("kQueue", queueId)]);
        }
    }
}
