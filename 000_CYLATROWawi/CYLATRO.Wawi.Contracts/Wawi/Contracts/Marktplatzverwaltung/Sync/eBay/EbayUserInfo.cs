namespace CYLATRO.Wawi.Contracts.Marktplatzverwaltung.Sync.eBay
{
    /// <summary>
    /// The eBay user the credentials belong to, as eBay reports it.
    /// </summary>
    public class EbayUserInfo
    {
        public string EbayUsername { get; set; }

        public EbayUserEnvironment Environment { get; set; }
    }
}
