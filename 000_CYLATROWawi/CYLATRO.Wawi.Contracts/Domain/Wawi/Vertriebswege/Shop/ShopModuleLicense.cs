namespace CYLATRO.Domain.Wawi.Vertriebswege.Shop
{
    /// <summary>
    /// A module activated for a shop: the id and name the licence server returned for its licence key.
    /// </summary>
    public class ShopModuleLicense
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string License { get; set; }
    }
}
