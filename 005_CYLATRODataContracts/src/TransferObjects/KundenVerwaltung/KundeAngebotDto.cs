/*
 * Flat data contract for a KundeAngebot. It first holds keys (KundeKey, two VerkaufAuftragKey
 * links, BenutzerKey, TextKey, AuftragHinweisKey, FirmaKey, SpracheKey, ColorKey), then text,
 * currency, tax and date fields, two full address blocks and a set of display names. Required keys
 * and strings are marked null! and are null until assigned, while optional links and most text
 * fields are nullable. Nothing here validates the fields or relates them to each other: each
 * property is set and serialized on its own under its own name.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung
{
    using System.Runtime.Serialization;
    using CYLATRO.Identity.Abstractions;

    [DataContract]
    public class KundeAngebotDto
    {
        [DataMember]
        public KundeKey KundeKey { get; set; } = null!;

        /// <summary>
        /// AuftragKey and InetBestellungKey share the VerkaufAuftragKey type and are both nullable,
        /// so either link may be absent.
        /// </summary>
        [DataMember]
        public VerkaufAuftragKey? AuftragKey { get; set; }

        /// <summary>
        /// BenutzerKey is non-nullable but starts null, as do FirmaKey, SpracheKey and ColorKey
        /// below. Callers must assign them, since nothing here does.
        /// </summary>
        [DataMember]
        public BenutzerKey BenutzerKey { get; set; } = null!;

        [DataMember]
        public TextKey? TextKey { get; set; }

        [DataMember]
        public VerkaufAuftragKey? InetBestellungKey { get; set; }

        [DataMember]
        public AuftragHinweisKey? AuftragHinweisKey { get; set; }

        [DataMember]
        public FirmaKey FirmaKey { get; set; } = null!;

        [DataMember]
        public SpracheKey SpracheKey { get; set; } = null!;

        [DataMember]
        public ColorKey ColorKey { get; set; } = null!;

        [DataMember]
        public string Angebotsnummer { get; set; } = null!;

        [DataMember]
        public string? Plattform { get; set; }

        [DataMember]
        public string? Anmerkung { get; set; }

        [DataMember]
        public string Erloeskonto { get; set; } = null!;

        /// <summary>
        /// Waehrung is a string with a separate decimal Waehrungsfaktor beside it, not a
        /// WaehrungKey or WaehrungDto.
        /// </summary>
        [DataMember]
        public string Waehrung { get; set; } = null!;

        [DataMember]
        public decimal Waehrungsfaktor { get; set; }

        [DataMember]
        public decimal Kundenguthaben { get; set; }

        /// <summary>
        /// Druckdatum, Maildatum and Zahlungsmaildatum, and further on Bezahldatum and Erstellt,
        /// are nullable, so each may be unset.
        /// </summary>
        [DataMember]
        public DateTime? Druckdatum { get; set; }

        [DataMember]
        public DateTime? Maildatum { get; set; }

        [DataMember]
        public DateTime? Zahlungsmaildatum { get; set; }

        [DataMember]
        public string? Beschreibung { get; set; }

        /// <summary>
        /// InnergemeinschaftlicheLieferung is an int, while the nearby Umsatzsteuerfrei is a bool,
        /// so the first carries a number rather than a true or false flag.
        /// </summary>
        [DataMember]
        public int InnergemeinschaftlicheLieferung { get; set; }

        [DataMember]
        public bool Umsatzsteuerfrei { get; set; }

        [DataMember]
        public string? Statustext { get; set; }

        [DataMember]
        public DateTime? Bezahldatum { get; set; }

        [DataMember]
        public decimal Zusatzgewicht { get; set; }

        [DataMember]
        public DateTime? Erstellt { get; set; }

        // Rechnungsadresse
        [DataMember]
        public string? RechnungsadresseFirma { get; set; }


        /// <summary>
        /// Every field in this address block is a nullable string, so a partial address can be
        /// represented. This block also has Kundennummer and ZuHaenden, which the Lieferadresse
        /// block lacks.
        /// </summary>
        [DataMember]
        public string? RechnungsadresseAnrede { get; set; }

        [DataMember]
        public string? RechnungsadresseTitel { get; set; }

        [DataMember]
        public string? RechnungsadresseVorname { get; set; }

        [DataMember]
        public string? RechnungsadresseNachname { get; set; }

        [DataMember]
        public string? RechnungsadresseStrasse { get; set; }

        [DataMember]
        public string? RechnungsadresseAdresszusatz { get; set; }

        [DataMember]
        public string? RechnungsadressePlz { get; set; }

        [DataMember]
        public string? RechnungsadresseOrt { get; set; }

        [DataMember]
        public string? RechnungsadresseLand { get; set; }

        [DataMember]
        public string? RechnungsadresseTelefon { get; set; }

        [DataMember]
        public string? RechnungsadresseMobilTelefon { get; set; }

        [DataMember]
        public string? RechnungsadresseFax { get; set; }

        [DataMember]
        public string? RechnungsadresseMail { get; set; }

        [DataMember]
        public string? RechnungsadresseZusatz { get; set; }

        [DataMember]
        public string? RechnungsadressePostId { get; set; }

        [DataMember]
        public string? RechnungsadresseBundesland { get; set; }

        [DataMember]
        public string? RechnungsadresseLandIso { get; set; }

        [DataMember]
        public string? RechnungsadresseKundennummer { get; set; }

        [DataMember]
        public string? RechnungsadresseZuHaenden { get; set; }

        // Lieferadresse
        [DataMember]
        public string? LieferadresseFirma { get; set; }

        /// <summary>
        /// Mirrors the Rechnungsadresse fields one to one, except that it has no counterpart for
        /// Kundennummer and ZuHaenden.
        /// </summary>
        [DataMember]
        public string? LieferadresseAnrede { get; set; }

        [DataMember]
        public string? LieferadresseTitel { get; set; }

        [DataMember]
        public string? LieferadresseVorname { get; set; }

        [DataMember]
        public string? LieferadresseNachname { get; set; }

        [DataMember]
        public string? LieferadresseStrasse { get; set; }

        [DataMember]
        public string? LieferadresseAdresszusatz { get; set; }

        [DataMember]
        public string? LieferadressePlz { get; set; }

        [DataMember]
        public string? LieferadresseOrt { get; set; }

        [DataMember]
        public string? LieferadresseLand { get; set; }

        [DataMember]
        public string? LieferadresseTelefon { get; set; }

        [DataMember]
        public string? LieferadresseMobilTelefon { get; set; }

        [DataMember]
        public string? LieferadresseFax { get; set; }

        [DataMember]
        public string? LieferadresseMail { get; set; }

        [DataMember]
        public string? LieferadresseZusatz { get; set; }

        [DataMember]
        public string? LieferadressePostId { get; set; }

        [DataMember]
        public string? LieferadresseBundesland { get; set; }

        [DataMember]
        public string? LieferadresseLandIso { get; set; }

        /// <summary>
        /// Benutzername, Firmenname, Shopname, Zahlungsartname and Versandartname are plain names.
        /// Only Benutzer and Firma also have keys on this type, so Shop, Zahlungsart and Versandart
        /// are known here only by name.
        /// </summary>
        [DataMember]
        public string? Benutzername { get; set; }

        [DataMember]
        public string? Firmenname { get; set; }

        [DataMember]
        public string? Shopname { get; set; }

        [DataMember]
        public string? Zahlungsartname { get; set; }

        [DataMember]
        public string? Versandartname { get; set; }

        /// <summary>
        /// Angebotswert is a decimal like Waehrungsfaktor, Kundenguthaben and Zusatzgewicht, and
        /// none of them has a default or a range check.
        /// </summary>
        [DataMember]
        public decimal Angebotswert { get; set; }

        [DataMember]
        public string? Sonstiges { get; set; }

        /// <summary>
        /// Shopbestellnummer is a nullable string kept apart from InetBestellungKey, and nothing
        /// here keeps the two consistent.
        /// </summary>
        [DataMember]
        public string? Shopbestellnummer { get; set; }
    }
}
