/*
 * Reduced view of a Pickliste position for overview lists. It holds only PickMenge,
 * WarenLagerPlatzName, ArtikelNummer and Status, without any keys.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Picklisten
{
    public class MobilePicklistenPosInUebersichtDto
    {
        [DataMember]
        public double PickMenge { get; set; }
        [DataMember]
        public string WarenLagerPlatzName { get; set; }
        [DataMember]
        public string ArtikelNummer { get; set; }
        [DataMember]
        public int Status { get; set; }
    }
}
