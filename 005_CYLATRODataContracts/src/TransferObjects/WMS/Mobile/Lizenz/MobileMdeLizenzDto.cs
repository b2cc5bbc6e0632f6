/*
 * Bundles four separate MobileLizenzDto values so that one response carries all of them. Any of
 * the four is null if it is not assigned.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Lizenz
{
    public class MobileMdeLizenzDto
    {
        [DataMember]
        public MobileLizenzDto MdeLizenz { get; set; }
        [DataMember]
        public MobileLizenzDto MhdChargenSeriennummernLizenz { get; set; }
        [DataMember]
        public MobileLizenzDto RoKoLizenz { get; set; }
        [DataMember]
        public MobileLizenzDto VersandboxenLizenz { get; set; }
    }
}
