using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.Artikel
{
    /// <summary>
    /// Only the class is marked, and no member carries DataMember, so the data contract serializer
    /// writes none of these properties.
    /// </summary>
    [DataContract]
    public class ArtikelAmazonPlattformAsinDto
    {
        public string Artikelnummer { get; set; }
        public string PlattformID { get; set; }
        public string Asin { get; set; }
    }
}
