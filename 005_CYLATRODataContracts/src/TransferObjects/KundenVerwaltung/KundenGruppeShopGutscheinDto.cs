/*
 * Holds one voucher entry of a customer for a shop, fixed at construction except for the upload
 * flag.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

public class KundenGruppeShopGutscheinDto
{
    /// <summary>
    /// Assigns every argument as given, with no null or range checks; it also overwrites the false
    /// initializer of ShouldBeUploaded.
    /// </summary>
    public KundenGruppeShopGutscheinDto(GutscheinKey gutscheinKey, KundeKey kundeKey, ShopKey shopKey, decimal wert, string grund, DateTime? erstelltAm, bool shouldBeUploaded)
    {
        GutscheinKey = gutscheinKey;
        KundeKey = kundeKey;
        ShopKey = shopKey;
        Wert = wert;
        Grund = grund;
        ErstelltAm = erstelltAm;
        ShouldBeUploaded = shouldBeUploaded;
    }

    public GutscheinKey GutscheinKey { get; private set; }
    public KundeKey KundeKey { get; private set; }
    public ShopKey ShopKey { get; private set; }
    public decimal Wert { get; private set; }
    public string Grund { get; private set; }
    public DateTime? ErstelltAm { get; private set; }
    /// <summary>
    /// The only property with a public setter, so it alone can change after construction.
    /// </summary>
    public bool ShouldBeUploaded { get; set; } = false;
}
