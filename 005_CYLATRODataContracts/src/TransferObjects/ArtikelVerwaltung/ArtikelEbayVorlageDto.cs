/*
 * Data contract linking an article to an eBay template, with article, item and user keys plus
 * account, template name, offer title and marketplace strings. Prepared and Active are decimals
 * rather than booleans, so callers must compare them numerically.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung
{
    [DataContract]
    public class ArtikelEbayVorlageDto
    {
        [DataMember]
        public ArtikelKey ArtikelKey { get; set; }

        [DataMember]
        public EbayItemKey EbayItemKey { get; set; }

        [DataMember]
        public string EBayAccount { get; set; }

        [DataMember]
        public EbayUserKey EbayUserKey { get; set; }

        [DataMember]
        public string Templatename { get; set; }

        [DataMember]
        public string Angebotstitle { get; set; }

        [DataMember]
        public string Marktplatz { get; set; }

        [DataMember]
        public decimal Prepared { get; set; }

        [DataMember]
        public decimal Active { get; set; }
    }
}
