namespace CYLATRO.Wawi.Contracts.Marktplatzverwaltung.Sync.eBay
{
    /// <summary>
    /// Result of the eBay synchronisation call.
    /// </summary>
    public class SynchronizeModel
    {
        public EbayUserInfo EbayUserInfo { get; set; }
    }
}
