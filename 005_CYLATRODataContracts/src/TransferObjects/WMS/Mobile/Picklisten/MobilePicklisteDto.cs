/*
 * Header data of one Pickliste for the mobile side: its key and name, integer counts and flags, a
 * quantity, a timestamp, a Kommentar, Status and Prio, an express flag and the assigned Pickwagen
 * key.
 */
using CYLATRO.Data.Contracts.Keys;
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Picklisten
{
    public class MobilePicklisteDto
    {
        [DataMember]
        public PicklisteKey PicklisteKey { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int QuickSlot { get; set; }

        /// <summary>
        /// EinArtikelPickliste is an int rather than a bool, so callers compare numeric values
        /// instead of testing true or false.
        /// </summary>
        [DataMember]
        public int EinArtikelPickliste { get; set; }

        [DataMember]
        public int AnzahlAuftrage { get; set; }

        [DataMember]
        public double ArtikelMenge { get; set; }

        /// <summary>
        /// Non-nullable, so when unset it holds DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime Zeitstempel { get; set; }

        [DataMember]
        public string Kommentar { get; set; }

        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public int Prio { get; set; }

        [DataMember]
        public bool IsExpress { get; set; }

        /// <summary>
        /// Uses WarenLagerPlatzKey, the same key type as
        /// MobileKommissionierwagenDto.KommissionierwagenKey.
        /// </summary>
        [DataMember]
        public WarenLagerPlatzKey PickwagenKey { get; set; }
    }
}
