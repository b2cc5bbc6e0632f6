/*
 * Bundles what one pick step needs in a single response: the PicklisteKey, the current position,
 * the doubles PicklistenMenge and PicklistenPickedMenge, the order count, the valid MHD and charge
 * combinations, an overview of all positions and the boxes. BoxenTauschenResult and BoxenUmpacken
 * carry box results alongside and stay null when they are not set.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.BoxPlatz;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Result;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Picklisten
{
    public class MobilePickDatenDto
    {
        [DataMember]
        public PicklisteKey PicklisteKey { get; set; }
        [DataMember]
        public MobilePicklistenPosDto PicklistenPos { get; set; }
        [DataMember]
        public double PicklistenMenge { get; set; }
        [DataMember]
        public double PicklistenPickedMenge { get; set; }
        [DataMember]
        public int AnzahlBestellungen { get; set; }
        [DataMember]
        public List<MobileArtikelAufWarenLagerPlatzItem> ValidMhdChargeCombinations { get; set; }
        [DataMember]
        public List<MobilePicklistenPosInUebersichtDto> PositionenUebersicht { get; set; }
        [DataMember]
        public List<MobileBoxPlatzDto> Boxen { get; set; }
        /// <summary>
        /// MobileBoxenTauschenResultDto has only a three-argument constructor, so whoever fills
        /// this property must supply both box places and the empty flag.
        /// </summary>
        [DataMember]
        public MobileBoxenTauschenResultDto BoxenTauschenResult { get; set; }
        [DataMember]
        public MobileBoxPlatzUmlagernDto BoxenUmpacken { get; set; }
    }
}
