using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Preis
{
    /// <summary>
    /// The class is a data contract, and every property carries DataMember, so the
    /// DataContractSerializer writes all of these values.
    /// </summary>
    [DataContract]
    public class ArtikelAmazonPreisDto
    {
        [DataMember]
        public string Marktplatz { get; set; }
        [DataMember]
        public string Account { get; set; }
        [DataMember]
        public string Angebotsname { get; set; }
        [DataMember]
        public decimal AktuellerPreis { get; set; }
        [DataMember]
        public string SellerStockKeepingUnit { get; set; }
        [DataMember]
        public string Waehrung { get; set; }
        [DataMember]
        public AmazonUserKey AmazonUserKey { get; set; }
        [DataMember]
        public PlattformKey PlattformKey { get; set; }
    }
}
