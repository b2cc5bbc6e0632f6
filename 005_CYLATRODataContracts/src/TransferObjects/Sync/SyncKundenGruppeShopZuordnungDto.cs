/*
 * Links a customer key to a shop key and an INetKundeKey, all init-only, for synchronization.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Sync;

using CYLATRO.Data.Contracts.Keys;

public class SyncKundenGruppeShopZuordnungDto
{
    public CYLATRO.Data.Contracts.Keys.KundeKey KundeKey { get; init; }
    public ShopKeyContract ShopKey { get; init; }
    public CYLATRO.Data.Contracts.Keys.INetKundeKey INetKundeKey { get; init; }
}
