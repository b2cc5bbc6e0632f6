/*
 * Extends KundenGruppeDto with a shop's key and name; both start null through null! until the
 * creator sets them.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

[DataContract]
public class KundenGruppeShopDto : KundenGruppeDto
{
    [DataMember]
    public ShopKey ShopKey { get; set; } = null!;
    [DataMember]
    public string ShopName { get; set; } = null!;
}
