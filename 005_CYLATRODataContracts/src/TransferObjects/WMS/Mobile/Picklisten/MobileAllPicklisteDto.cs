/*
 * Splits MobilePicklisteDto entries into two lists, Offen and BoxenFertig. Both lists are null
 * until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Picklisten
{
    public class MobileAllPicklisteDto
    {
        [DataMember]
        public List<MobilePicklisteDto> Offen { get; set; }
        [DataMember]
        public List<MobilePicklisteDto> BoxenFertig { get; set; }
    }
}
