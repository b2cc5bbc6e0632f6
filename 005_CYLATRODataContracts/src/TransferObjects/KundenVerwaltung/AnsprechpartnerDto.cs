/*
 * Data contract for an Ansprechpartner implementing IAnsprechpartner. Two keys identify the entry
 * and tie it to a KundeKey, and every other field is a nullable string, so any of them may be
 * absent.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung
{
    [DataContract]
    public class AnsprechpartnerDto : IAnsprechpartner
    {
        [DataMember]
        public AnsprechpartnerKey AnsprechpartnerKey { get; set; }

        /// <summary>
        /// Has no initializer, so it holds the type's default until it is set.
        /// </summary>
        [DataMember]
        public KundeKey KundeKey { get; set; }

        [DataMember]
        public string? Nachname { get; set; }

        [DataMember]
        public string? Telefon { get; set; }

        [DataMember]
        public string? Fax { get; set; }

        [DataMember]
        public string? Email { get; set; }

        [DataMember]
        public string? Abteilung { get; set; }

        [DataMember]
        public string? Vorname { get; set; }

        [DataMember]
        public string? Anrede { get; set; }

        [DataMember]
        public string? Mobil { get; set; }
    }
}
