/*
 * Holds a MobileNachschublisteType, a double Menge and a BereitsInBearbeitung flag for one
 * Nachschubliste entry.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Nachschubliste
{
    public class MobileNachschublisteDto
    {
        [DataMember]
        public MobileNachschublisteType Type { get; set; }

        [DataMember]
        public double Menge { get; set; }

        [DataMember]
        public bool BereitsInBearbeitung { get; set; }
    }
}
