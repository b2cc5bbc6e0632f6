/*
 * Links a customer to a shop with its customer group, shop customer number, registration flag,
 * start date and balance, serialized as a data contract.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

[DataContract]
public class KundenGruppeShopZuordnungDto
{
    /// <summary>
    /// Fills only customer, shop and shop name, and sets KundenGruppeKey to a key built from the
    /// default of its constructor argument instead of leaving it null. INetKundeKey and
    /// ShopKundenNummer stay null, Registriert stays false, Guthaben stays 0 and KundeSeit stays
    /// null.
    /// </summary>
    public static KundenGruppeShopZuordnungDto CreateEmptyForShop(KundeKey kundeKey, ShopKey shopKey, string shopName)
    {
        return new KundenGruppeShopZuordnungDto
        {
            KundeKey = kundeKey,
            ShopKey = shopKey,
            ShopName = shopName,
            KundenGruppeKey = new KundenGruppeKey(default),
        };
    }

    [DataMember]
    public KundeKey KundeKey { get; set; } = null!;
    [DataMember]
    public KundenGruppeKey KundenGruppeKey { get; set; } = null!;
    [DataMember]
    public ShopKey ShopKey { get; set; } = null!;
    [DataMember]
    public INetKundeKey INetKundeKey { get; set; } = null!;
    [DataMember]
    public string ShopName { get; set; } = null!;
    [DataMember]
    public DateTime? KundeSeit { get; set; }
    [DataMember]
    public bool Registriert { get; set; }
    [DataMember]

    public string ShopKundenNummer { get; set; } = null!;
    [DataMember]

    public decimal Guthaben { get; set; }
}
