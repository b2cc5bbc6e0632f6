/*
 * Carries one box location: its key, an id string, a status taken from the type nested in
 * MobileWarenLagerPlatzDto, and a locked flag.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLagerPlatz;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.BoxPlatz
{
    public class MobileBoxPlatzDto
    {
        [DataMember] public BoxPlatzKey BoxPlatzKey { get; set; }
        [DataMember] public string BoxPlatzId { get; set; }
        public MobileWarenLagerPlatzDto.WarenLagerPlatzStatus LagerPlatzStatus { get; set; }
        public bool IsGesperrt { get; set; }
    }
}
