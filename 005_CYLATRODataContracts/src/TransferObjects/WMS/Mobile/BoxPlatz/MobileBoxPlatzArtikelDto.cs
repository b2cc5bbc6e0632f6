/*
 * Extends MobileBoxPlatzDto with an order and two target/actual quantity pairs as DataMember
 * auto-properties: one plain pair and one pair suffixed Artikel.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.BoxPlatz
{
    public class MobileBoxPlatzArtikelDto : MobileBoxPlatzDto
    {

        #region Properties


        [DataMember]
        public string Bestellung { get; set; }

        [DataMember]
        public double SollMengeInBox { get; set; }

        [DataMember]
        public double IstMengeInBox { get; set; } 

        [DataMember]
        public double IstMengeInBoxArtikel { get; set; }

        [DataMember]
        public double SollMengeInBoxArtikel { get; set; }
        

        #endregion

    }
}
