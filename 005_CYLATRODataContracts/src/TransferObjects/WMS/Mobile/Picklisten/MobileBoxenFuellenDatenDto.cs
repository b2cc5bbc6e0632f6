/*
 * Ties a PicklisteKey to its list of MobileBoxenFuellenPosDto positions. Positionen is null until
 * a caller assigns it.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Picklisten
{
    public class MobileBoxenFuellenDatenDto
    {
        [DataMember]
        public PicklisteKey PicklisteKey { get; set; }
        [DataMember]
        public List<MobileBoxenFuellenPosDto> Positionen { get; set; }
    }
}
