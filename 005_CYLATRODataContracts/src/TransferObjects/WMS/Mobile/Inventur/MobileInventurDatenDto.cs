/*
 * Groups the Inventur data for one WarenLagerPlatz: its key and name, an integer
 * VerbliebenePlaetze and three article lists. The lists are null until a caller assigns them.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Artikel;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Inventur
{
    public class MobileInventurDatenDto
    {
        [DataMember]
        public int VerbliebenePlaetze { get; set; }

        [DataMember]
        public string WarenLagerPlatzName { get; set; }

        [DataMember]
        public WarenLagerPlatzKey WarenLagerPlatzKey { get; set; }

        [DataMember]
        public List<MobileArtikelSpeicherMitMhdChargeDto> MhdOrChargeArtikel { get; set; }

        [DataMember]
        public List<MobileArtikelInventurDto> GezaehlteArtikelAufPlatz { get; set; }

        [DataMember]
        public List<MobileArtikelInventurDto> ErrorArtikel { get; set; }

        /// <summary>
        /// Starts at -1 instead of 0, so unless assigned it stays -1 and can be told apart from a
        /// real quantity of zero.
        /// </summary>
        [DataMember]
        public double SollMengeAufPlatz { get; set; } = -1;
    }
}
