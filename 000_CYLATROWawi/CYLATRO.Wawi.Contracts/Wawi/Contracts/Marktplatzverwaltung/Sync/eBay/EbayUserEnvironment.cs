namespace CYLATRO.Wawi.Contracts.Marktplatzverwaltung.Sync.eBay
{
    /// <summary>
    /// The eBay environment a user was found in.
    /// </summary>
    public enum EbayUserEnvironment
    {
        Produktion,
        Sandbox
    }
}
