/*
 * Names a PicklisteVorlage through its key and links it to an AuftragKey.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Picklisten
{
    public class MobilePicklistenVorlageDto
    {
        [DataMember]
        public PicklisteVorlageKey PicklistenVorlageKey { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public AuftragKey AuftragKey { get; set; }

        /// <summary>
        /// Defaults to -1 rather than 0, so an unset count stays distinguishable from a real count
        /// of zero.
        /// </summary>
        [DataMember]
        public int AnzahlReservierterAuftraege { get; set; } = -1;
    }
}
