namespace cylatroDatabase.DbaLayer.Posverwaltung.Entity;

/// <summary>
/// A register (sub-shop) as the POS queue filter lists it.
/// </summary>
public class ShopSubshopEntity
{
    public int kShopSubshop { get; set; }

    public string cIdentifier { get; set; }
}
