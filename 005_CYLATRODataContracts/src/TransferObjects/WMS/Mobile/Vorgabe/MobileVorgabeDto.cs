/*
 * Describes one Vorgabe place through its VorgabePlatzKey, its LagerPlatzName and a
 * MobileWarenLagerBereichDto in LagerBereich, which is null until assigned.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLagerBereich;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Vorgabe
{
    public class MobileVorgabeDto
    {
        [DataMember]
        public VorgabePlatzKey Key { get; set; }
        [DataMember]
        public string LagerPlatzName { get; set; }
        [DataMember]
        public MobileWarenLagerBereichDto LagerBereich { get; set; }
    }
}
