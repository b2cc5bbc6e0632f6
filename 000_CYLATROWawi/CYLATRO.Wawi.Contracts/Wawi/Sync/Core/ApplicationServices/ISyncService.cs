using System.Threading.Tasks;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Sync.Core.ApplicationServices;

/// <summary>
/// Sends single records to a shop.
/// </summary>
public interface ISyncService
{
    Task SendKunde(KundeKey kundeKey, ShopKey shopKey);
}
