/*
 * Carries the price data of one eBay listing as a data contract; all nine properties are
 * DataMembers, so DataContractSerializer writes every one of them.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;
using System;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Preis
{
    [DataContract]
    public class ArtikelEbayPreisDto
    {
        [DataMember]
        public EbayItemKey EbayItemKey { get; set; }
        [DataMember]
        public string Marktplatz { get; set; }
        [DataMember]
        public string Account { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Angebotsnummer { get; set; }
        [DataMember]
        public string Waehrung { get; set; }
        /// <summary>
        /// DateTime is a value type, so an Endtime that is never set is still written, as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime Endtime { get; set; }
        [DataMember]
        public char Type { get; set; }
        [DataMember]
        public decimal Preis { get; set; }
    }
}
