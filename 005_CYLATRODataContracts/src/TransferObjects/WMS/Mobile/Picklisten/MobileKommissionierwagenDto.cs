/*
 * Summarises one Kommissionierwagen: its WarenLagerPlatzKey, its Name, the integer counts
 * FreieBoxen and BelegteBoxen, and a Status.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLagerPlatz;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Picklisten
{
    public class MobileKommissionierwagenDto
    {
        [DataMember]
        public WarenLagerPlatzKey KommissionierwagenKey { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int FreieBoxen { get; set; }
        [DataMember]
        public int BelegteBoxen { get; set; }

        /// <summary>
        /// Reuses the nested WarenLagerPlatzStatus type of MobileWarenLagerPlatzDto, so its values
        /// are the ones defined there.
        /// </summary>
        public MobileWarenLagerPlatzDto.WarenLagerPlatzStatus Status { get; set; }
    }
}
