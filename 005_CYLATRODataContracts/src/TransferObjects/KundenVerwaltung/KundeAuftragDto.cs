/*
 * Carries one customer order as a flat, mutable set of public properties: keys, status flags,
 * dates, amounts, and copied billing and delivery address strings. It holds no logic, so each
 * value is whatever the filling code assigned, and nothing here keeps amounts, flags or names
 * consistent with each other. It has no DataContract or DataMember attributes.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Identity.Abstractions;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

public class KundeAuftragDto
{
    /// <summary>
    /// KundeKey, Auftrag, Rechnung and Color have no initializer, so on a new instance they are
    /// null until assigned, even though they are declared non-nullable.
    /// </summary>
    public KundeKey KundeKey { get; set; }
    public string? AuftragsNr { get; set; }
    /// <summary>
    /// Each nullable date stays null when no value was set; null is not the same as
    /// DateTime.MinValue.
    /// </summary>
    public DateTime? ErstelltAm { get; set; }
    public bool IstBezahlt { get; set; }
    public DateTime? VersendetAm { get; set; }
    public decimal AuftragsWert { get; set; }
    public AuftragLieferStatus Lieferstatus { get; set; }
    public string? Zahlungsart { get; set; }
    public string? Versandart { get; set; }
    /// <summary>
    /// Delivery surname and city are spelled LieferAdresse here, with a capital A. They sit apart
    /// from the Lieferadresse block below, which has no surname or city of its own.
    /// </summary>
    public string? LieferAdresseNachname { get; set; }
    public string? LieferAdresseOrt { get; set; }
    public VerkaufAuftragKey Auftrag { get; set; }
    public RechnungKey Rechnung { get; set; }
    /// <summary>
    /// The only key declared nullable in this class.
    /// </summary>
    public BenutzerKey? Benutzer { get; set; }
    public TextKey Text { get; set; }
    public int Bestellhinweis { get; set; }
    public string? Plattform { get; set; }
    public ColorKey Color { get; set; }
    public string? Anmerkung { get; set; }
    public string? Versandinfo { get; set; }
    public DateTime? VoraussichtlichesLieferdatum { get; set; }
    public DateTime? Druckdatum { get; set; }
    public DateTime? Maildatum { get; set; }
    public DateTime? Versandmaildatum { get; set; }
    public DateTime? Zahlungsmaildatum { get; set; }
    /// <summary>
    /// Stored as a key, with its display text carried separately in RueckhaltegrundName; nothing
    /// here keeps the two in step.
    /// </summary>
    public RueckhaltegrundKey Rueckhaltegrund { get; set; }
    public int Prioritaet { get; set; }
    public string? Benutzername { get; set; }
    public string? Firmenname { get; set; }
    public string? Shopname { get; set; }
    public string? Versandartname { get; set; }
    public string? Shopbestellnummer { get; set; }
    /// <summary>
    /// A bool here, while KundeRechnungDto has an int property InnergemeinschaftlicheLieferung, so
    /// copying between the two needs a conversion.
    /// </summary>
    public bool IstInnergemeinschaftlicheLieferung { get; set; }
    public bool IstUmsatzsteuerfrei { get; set; }
    public string? Statustext { get; set; }
    public string? EBayBenutzername { get; set; }
    public string? EBayVerwendungszweck { get; set; }
    public bool IstStorniert { get; set; }
    public DateTime? Bezahldatum { get; set; }
    public string? ZahlungsmodulId { get; set; }
    public decimal Zusatzgewicht { get; set; }
    public string? RueckhaltegrundName { get; set; }
    public string? Rechnungsnummer { get; set; }
    public string? RechnungsadresseFirma { get; set; }
    public string? RechnungsadresseAnrede { get; set; }
    public string? RechnungsadresseTitel { get; set; }
    public string? RechnungsadresseVorname { get; set; }
    public string? RechnungsadresseNachname { get; set; }
    public string? RechnungsadresseStrasse { get; set; }
    public string? RechnungsadresseAdresszusatz { get; set; }
    public string? RechnungsadressePlz { get; set; }
    public string? RechnungsadresseOrt { get; set; }
    public string? RechnungsadresseLand { get; set; }
    public string? RechnungsadresseTelefon { get; set; }
    public string? RechnungsadresseMobiltelefonnummer { get; set; }
    public string? RechnungsadresseFax { get; set; }
    public string? RechnungsadresseMail { get; set; }
    public string? RechnungsadresseZusatz { get; set; }
    public string? RechnungsadressePostId { get; set; }
    public string? RechnungsadresseBundesland { get; set; }
    public string? RechnungsadresseLandIso { get; set; }
    public string? RechnungsadresseKundennummer { get; set; }
    public string? RechnungsadresseZuHaenden { get; set; }
    public string? LieferadresseFirma { get; set; }
    public string? LieferadresseAnrede { get; set; }
    public string? LieferadresseTitel { get; set; }
    public string? LieferadresseVorname { get; set; }
    public string? LieferadresseStrasse { get; set; }
    public string? LieferadresseZusatz { get; set; }
    public string? LieferadressePlz { get; set; }
    public string? LieferadresseLand { get; set; }
    public string? LieferadresseTelefon { get; set; }
    public string? LieferadresseMobiltelefonnummer { get; set; }
    public string? LieferadresseFax { get; set; }
    public string? LieferadresseMail { get; set; }
    public string? LieferadresseZusatzinformationen { get; set; }
    public string? LieferadressePostId { get; set; }
    public string? LieferadresseBundesland { get; set; }
    public string? LieferadresseLandIso { get; set; }
    /// <summary>
    /// These three amounts are independent stored values: OffenerWert is not computed from the
    /// others here, and IstBezahlt is not derived from OffenerWert.
    /// </summary>
    public decimal GutgeschriebenerWert { get; set; }
    public decimal BereitsgezahlterWert { get; set; }
    public decimal OffenerWert { get; set; }
    public string? Sonstiges { get; set; }
    public bool ExistiertRechnung { get; set; }
    public bool IstKomplettgeliefert { get; set; }
    public bool IstWMSGesperrt { get; set; }
    public bool IstWMSTeillieferung { get; set; }
    public bool IstWMSVorkommissionieren { get; set; }
    /// <summary>
    /// Mahnstufe and MahnGebuehr are nullable, so null (nothing set) stays distinguishable from
    /// level 0 or a fee of 0.
    /// </summary>
    public int? Mahnstufe { get; set; }
    public decimal AuftragswertVersandland { get; set; }
    public decimal? MahnGebuehr { get; set; }
    public int AnzahlRetouren { get; set; }
    /// <summary>
    /// Defaults to 0 on a fresh instance, as do all decimal members here.
    /// </summary>
    public decimal Waehrungsfaktor { get; set; }
}
