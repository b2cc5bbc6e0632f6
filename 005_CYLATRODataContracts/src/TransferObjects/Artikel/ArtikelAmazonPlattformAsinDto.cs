/*
 * Data contract that carries three strings: an article number, a platform ID and an ASIN. Each is
 * serialized as a data member under its property name.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.Artikel
{
    [DataContract]
    public class ArtikelAmazonPlattformAsinDto
    {
        [DataMember]
        public string Artikelnummer { get; set; }
        [DataMember]
        public string PlattformID { get; set; }
        [DataMember]
        public string Asin { get; set; }
    }
}
