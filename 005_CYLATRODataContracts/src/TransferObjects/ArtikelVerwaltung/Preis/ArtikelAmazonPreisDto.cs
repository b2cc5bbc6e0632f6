using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Preis
{
    /// <summary>
    /// The class is a data contract, but no property carries DataMember, so the
    /// DataContractSerializer writes none of these values.
    /// </summary>
    [DataContract]
    public class ArtikelAmazonPreisDto
    {
        public string Marktplatz { get; set; }
        public string Account { get; set; }
        public string Angebotsname { get; set; }
        public decimal AktuellerPreis { get; set; }
        public string SellerStockKeepingUnit { get; set; }
        public string Waehrung { get; set; }
        public AmazonUserKey AmazonUserKey { get; set; }
        public PlattformKey PlattformKey { get; set; }
    }
}
