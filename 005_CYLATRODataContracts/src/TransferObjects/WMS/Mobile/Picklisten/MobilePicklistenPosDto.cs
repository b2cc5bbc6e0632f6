/*
 * Carries one Pickliste position to the device: the quantity and article, the source
 * WarenLagerPlatz, the target BoxPlatz, the position and order keys, an integer Status, and the
 * IsChargenPflicht and IsMhdPflicht flags.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Picklisten
{
    public class MobilePicklistenPosDto
    {
        [DataMember]
        public double PickMenge { get; set; }
        [DataMember]
		public string WarenLagerPlatzName { get; set; }
		[DataMember]
		public WarenLagerPlatzKey WarenLagerPlatzKey { get; set; }
		[DataMember]
        public MobileArtikelWithLagerbestandInfoDto Artikel { get; set; }
		/// <summary>
		/// Holds the same element type as MobileBoxenFuellenPosDto.ArtikelSpeicherList and is null
		/// until assigned.
		/// </summary>
		[DataMember]
		public List<MobileArtikelSpeicherMitFaktorDto> ArtikelSpeicherList { get; set; }
		[DataMember]
        public int Status { get; set; }
        [DataMember]
        public bool IsChargenPflicht { get; set; }
        [DataMember]
        public bool IsMhdPflicht { get; set; }
        [DataMember]
        public BoxPlatzKey BoxPlatzKey { get; set; }
        [DataMember]
        public string BoxPlatzName { get; set; }
        [DataMember]
        public PicklistePosKey PicklistePosKey { get; set; }
        [DataMember]
        public AuftragKey AuftragKey { get; set; }
    }
}
