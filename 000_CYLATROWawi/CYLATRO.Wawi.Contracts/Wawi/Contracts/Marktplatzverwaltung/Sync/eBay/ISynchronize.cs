using CYLATRO.Wawi.Contracts.Marktplatzverwaltung.Call;

namespace CYLATRO.Wawi.Contracts.Marktplatzverwaltung.Sync.eBay
{
    /// <summary>
    /// The eBay synchronisation call; after it ran its result holds what eBay reported.
    /// </summary>
    public interface ISynchronize : ICall
    {
        SynchronizeModel ResultSynchronizeModel { get; }
    }
}
