/*
 * Data contract for a KundeAbonnement entry keyed by KundeKey and a VerkaufAuftragKey. It carries
 * an AboNummer, four decimal amounts, an integer Zahlungsziel and three optional dates.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung
{
    [DataContract]
    public class KundeAbonnementDto
    {
        [DataMember]
        public KundeKey KundeKey { get; set; } = null!;

        [DataMember]
        public VerkaufAuftragKey AuftragKey { get; set; } = null!;

        [DataMember]
        public string AboNummer { get; set; } = null!;

        [DataMember]
        public decimal Wert { get; set; }

        [DataMember]
        public decimal Zahlung { get; set; }

        [DataMember]
        public int Zahlungsziel { get; set; }

        [DataMember]
        public decimal Gutschrift { get; set; }

        [DataMember]
        public decimal Faktor { get; set; }

        /// <summary>
        /// Waehrung and Zahlungsart are plain strings rather than keys, and like the keys and
        /// AboNummer they start null despite non-nullable types.
        /// </summary>
        [DataMember]
        public string Waehrung { get; set; } = null!;

        [DataMember]
        public string Zahlungsart { get; set; } = null!;

        /// <summary>
        /// StartDatum, EndDatum and NaechsteFaelligkeit are nullable, so each may be unset.
        /// </summary>
        [DataMember]
        public DateTime? StartDatum { get; set; }

        [DataMember]
        public DateTime? EndDatum { get; set; }

        [DataMember]
        public DateTime? NaechsteFaelligkeit { get; set; }
    }
}
