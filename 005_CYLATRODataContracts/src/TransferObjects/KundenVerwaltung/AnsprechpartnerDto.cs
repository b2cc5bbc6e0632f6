using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung
{
    /// <summary>
    /// No member carries [DataMember], so with the DataContract serializer these properties are not
    /// serialized.
    /// </summary>
    [DataContract]
    public class AnsprechpartnerDto : IAnsprechpartner
    {
        /// <summary>
        /// Every contact field other than the keys is nullable; consumers must expect null for any
        /// of them.
        /// </summary>
        public AnsprechpartnerKey AnsprechpartnerKey { get; set; }

        public KundeKey KundeKey { get; set; }

        public string? Nachname { get; set; }

        public string? Telefon { get; set; }

        public string? Fax { get; set; }

        public string? Email { get; set; }

        public string? Abteilung { get; set; }

        public string? Vorname { get; set; }

        public string? Anrede { get; set; }

        public string? Mobil { get; set; }
    }
}
