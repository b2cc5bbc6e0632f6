/*
 * Carries one box place's full state: beyond MobileBoxPlatzDto it holds the storage place as key
 * and as text, the order, target and actual quantities, a timestamp, and status and info values
 * typed by the nested enums, all as DataMember auto-properties with no logic.
 */
using CYLATRO.Data.Contracts.Keys;
using System;
using System.Runtime.Serialization;


namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.BoxPlatz
{
    public class MobileBoxPlatzAllInfoDto : MobileBoxPlatzDto
    {

        #region Public Enumeration

        /// <summary>
        /// Explicit values run from 0 to 6, so NoAuftrag is also the default of an unset Info.
        /// </summary>
        public enum BoxPlatzInfo
        {
            NoAuftrag = 0,
            Teillieferung = 1,
            Vorkommissionieren = 2,
            Sperre = 3,
            Prio = 4,
            NichtKomplett = 5,
            Druckfehler = 6
        }

        /// <summary>
        /// Values leave gaps, with 25 between 20 and 30; an unset Status is 0, which matches no
        /// member.
        /// </summary>
        public enum BoxPlatzStatus
        {
            Leer = 10,
            BestellungZugewiesen = 20,
            BestellungNichtKomplett = 25,
            Gedruckt = 30
        }

        #endregion

        #region Properties


        [DataMember]
        public WarenLagerPlatzKey WarenLagerPlatzKey { get; set; }

        [DataMember]
        public string Bestellung { get; set; }

        [DataMember]
        public double SollMengeInBox { get; set; }

        [DataMember]
        public double IstMengeInBox { get; set; }

        [DataMember]
        public BoxPlatzStatus Status { get; set; }

        [DataMember]
        public DateTime Zeitstempel { get; set; }

        [DataMember]
        public string WarenlagerPlatz { get; set; }

        [DataMember]
        public BoxPlatzInfo Info { get; set; }

        #endregion

    }
}
