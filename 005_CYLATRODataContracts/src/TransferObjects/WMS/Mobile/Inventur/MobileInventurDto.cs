/*
 * Summarises one Inventur: its WMSInventurKey, the AngelegtAm time, a Kommentar, and the integers
 * Status and VerbliebenePlaetze.
 */
using CYLATRO.Data.Contracts.Keys;
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Inventur
{
    public class MobileInventurDto
    {
        [DataMember]
        public DateTime AngelegtAm { get; set; }

        [DataMember]
        public WMSInventurKey InventurKey { get; set; }

        [DataMember]
        public string Kommentar { get; set; }

        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public int VerbliebenePlaetze { get; set; }
    }
}
