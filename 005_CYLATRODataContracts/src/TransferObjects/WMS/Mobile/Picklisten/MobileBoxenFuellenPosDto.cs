/*
 * Describes one position for filling boxes: two double quantities, MengePickwagen and MengeBox,
 * the article with its stock info and storage list, Mhd and Charge, the Einheit, and the order and
 * BoxPlatz the position belongs to.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Picklisten
{
    public class MobileBoxenFuellenPosDto
    {
        [DataMember]
        public double MengePickwagen { get; set; }
        [DataMember]
        public double MengeBox { get; set; }
        [DataMember]
        public MobileArtikelWithLagerbestandInfoDto Artikel { get; set; }
        [DataMember]
        public List<MobileArtikelSpeicherMitFaktorDto> ArtikelSpeicherList { get; set; }
        /// <summary>
        /// Mhd is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember]
        public DateTime Mhd { get; set; }
        [DataMember]
        public string Charge { get; set; }
        [DataMember]
        public string Einheit { get; set; }
        /// <summary>
        /// The property is named BestellungKey but holds an AuftragKey.
        /// </summary>
        [DataMember]
        public AuftragKey BestellungKey { get; set; }
        [DataMember]
        public string BestellNr { get; set; }
        [DataMember]
        public BoxPlatzKey BoxPlatzKey { get; set; }
        [DataMember]
        public string BoxPlatzName { get; set; }
    }
}
