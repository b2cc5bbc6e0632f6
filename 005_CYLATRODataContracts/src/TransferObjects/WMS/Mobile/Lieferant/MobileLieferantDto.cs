/*
 * Carries a LieferantKey plus five plain string fields for that Lieferant. All strings are null
 * until set, and nothing here validates or formats them.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Lieferant
{
    public class MobileLieferantDto
    {
        [DataMember]
        public LieferantKey LieferantKey { get; set; }

        [DataMember]
        public string Firma { get; set; }

        [DataMember]
        public string Land { get; set; }

        [DataMember]
        public string LieferantNr { get; set; }

        [DataMember]
        public string Ort { get; set; }

        [DataMember]
        public string Plz { get; set; }
    }
}
