/*
 * Carries image bytes in Bild, the BildKey they belong to and two integers, Breite and Hoehe, all
 * as DataMember properties.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Image
{
    public class MobileImageDto
    {
        [DataMember]
        public BildKey BildKey { get; set; }

        [DataMember]
        public byte[] Bild { get; set; }

        [DataMember]
        public int Breite { get; set; }

        [DataMember]
        public int Hoehe { get; set; }

    }
}
