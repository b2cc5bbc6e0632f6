/*
 * Identifies one order in a pick by its key and BestellNr, together with the Firma, Vorname and
 * Name strings. The key property is named BestellungKey but is typed as AuftragKey.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Picklisten
{
    public class MobilePickBestellungDto
    {
        [DataMember]
        public AuftragKey BestellungKey { get; set; }
        [DataMember]
        public string BestellNr { get; set; }
        [DataMember]
        public string Firma { get; set; }
        [DataMember]
        public string Vorname { get; set; }
        [DataMember]
        public string Name { get; set; }
    }
}
