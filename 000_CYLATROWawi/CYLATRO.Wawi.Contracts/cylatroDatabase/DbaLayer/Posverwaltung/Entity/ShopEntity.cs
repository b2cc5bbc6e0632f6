namespace cylatroDatabase.DbaLayer.Posverwaltung.Entity;

/// <summary>
/// A branch (shop) as the POS queue filter lists it.
/// </summary>
public class ShopEntity
{
    public int kShop { get; set; }

    public string cName { get; set; }
}
