/*
 * Carries one customer invoice as a data contract: keys to order, invoice, addresses, company,
 * language and payment type, plus dates, amounts, dunning fields and full copies of the billing
 * and delivery addresses. Every member is a DataMember without a Name, so DataContractSerializer
 * uses the property name as the element name, and renaming a property changes the serialized form.
 * Non-nullable strings and keys start as null through null!, so an instance built without filling
 * them still holds nulls. The class has no logic: amounts, dates and flags are stored side by
 * side, and nothing here derives one from another.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;
using CYLATRO.Identity.Abstractions;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

[DataContract]
public class KundeRechnungDto
{
    [DataMember]
    public KundeKey KundeKey { get; set; } = null!;
    [DataMember]
    public VerkaufAuftragKey AuftragKey { get; set; } = null!;
    [DataMember]
    public RechnungKey RechnungKey { get; set; } = null!;
    /// <summary>
    /// BenutzerKey, VersandartKey and ShopKey are the only keys declared nullable, so null there is
    /// an expected value rather than an unfilled one.
    /// </summary>
    [DataMember]
    public BenutzerKey? BenutzerKey { get; set; }
    [DataMember]
    public AdresseKey AdresseKey { get; set; } = null!;
    [DataMember]
    public VersandartKey? VersandartKey { get; set; }
    /// <summary>
    /// Typed as VerkaufAuftragKey, the same type as AuftragKey, so the compiler cannot stop the two
    /// from being swapped.
    /// </summary>
    [DataMember]
    public VerkaufAuftragKey InetBestellungKey { get; set; } = null!;
    [DataMember]
    public ShopKey? ShopKey { get; set; }
    [DataMember]
    public FirmaKey FirmaKey { get; set; } = null!;
    [DataMember]
    public string Plattform { get; set; } = null!;
    [DataMember]
    public SpracheKey SpracheKey { get; set; } = null!;
    [DataMember]
    public ZahlungsartKey ZahlungsartKey { get; set; } = null!;
    [DataMember]
    public LieferadresseKey LieferadresseKey { get; set; } = null!;
    [DataMember]
    public RechnungsAdresseKey RechnungsadresseKey { get; set; } = null!;
    [DataMember]
    public ColorKey ColorKey { get; set; } = null!;
    [DataMember]
    public DateTime? Erstellt { get; set; }
    [DataMember]
    public string Rechnungsnummer { get; set; } = null!;
    [DataMember]
    public string Auftragsnummer { get; set; } = null!;
    [DataMember]
    public string Anmerkung { get; set; } = null!;
    [DataMember]
    public string Versandinfo { get; set; } = null!;
    [DataMember]
    public DateTime? Versanddatum { get; set; }
    [DataMember]
    public DateTime? VoraussichtlichesLieferdatum { get; set; }
    [DataMember]
    public string Erloeskonto { get; set; } = null!;
    [DataMember]
    public string Waehrung { get; set; } = null!;
    /// <summary>
    /// Waehrung names the currency as a string, and Waehrungsfaktor is a separate decimal that
    /// defaults to 0; nothing here applies the factor to any amount.
    /// </summary>
    [DataMember]
    public decimal Waehrungsfaktor { get; set; }
    [DataMember]
    public decimal Kundenguthaben { get; set; }
    [DataMember]
    public DateTime? Druckdatum { get; set; }
    [DataMember]
    public DateTime? Maildatum { get; set; }
    [DataMember]
    public DateTime? Zahlungsmaildatum { get; set; }
    [DataMember]
    public string Beschreibung { get; set; } = null!;
    /// <summary>
    /// Mahnstopp, IstAngemahnt and Mahnstufe are set independently, and no code here makes them
    /// agree.
    /// </summary>
    [DataMember]
    public bool Mahnstopp { get; set; }
    [DataMember]
    public string Shopbestellnummer { get; set; } = null!;
    /// <summary>
    /// An int here, whereas KundeAuftragDto has bool IstInnergemeinschaftlicheLieferung, so mapping
    /// between them needs an explicit conversion.
    /// </summary>
    [DataMember]
    public int InnergemeinschaftlicheLieferung { get; set; }
    [DataMember]
    public bool Umsatzsteuerfrei { get; set; }
    [DataMember]
    public string Statustext { get; set; } = null!;
    [DataMember]
    public string EBayVerwendungszweck { get; set; } = null!;
    [DataMember]
    public bool Storniert { get; set; }
    [DataMember]
    public DateTime? Bezahldatum { get; set; }
    [DataMember]
    public string ZahlungsmodulID { get; set; } = null!;
    [DataMember]
    public decimal Zusatzgewicht { get; set; }
    [DataMember]
    public string UmsatzsteuerID { get; set; } = null!;
    [DataMember]
    public string RechnungsadresseFirma { get; set; } = null!;
    [DataMember]
    public string RechnungsadresseAnrede { get; set; } = null!;
    [DataMember]
    public string RechnungsadresseTitel { get; set; } = null!;
    [DataMember]
    public string RechnungsadresseVorname { get; set; } = null!;
    [DataMember]
    public string RechnungsadresseNachname { get; set; } = null!;
    [DataMember]
    public string RechnungsadresseStrasse { get; set; } = null!;
    [DataMember]
    public string RechnungsadresseAdresszusatz { get; set; } = null!;
    [DataMember]
    public string RechnungsadressePlz { get; set; } = null!;
    [DataMember]
    public string RechnungsadresseOrt { get; set; } = null!;
    [DataMember]
    public string RechnungsadresseLand { get; set; } = null!;
    [DataMember]
    public string RechnungsadresseTelefon { get; set; } = null!;
    /// <summary>
    /// Mobile numbers are named MobilTelefon here but Mobiltelefonnummer in KundeAuftragDto, so the
    /// property names differ between the two classes.
    /// </summary>
    [DataMember]
    public string RechnungsadresseMobilTelefon { get; set; } = null!;
    [DataMember]
    public string RechnungsadresseFax { get; set; } = null!;
    [DataMember]
    public string RechnungsadresseMail { get; set; } = null!;
    [DataMember]
    public string RechnungsadresseZusatz { get; set; } = null!;
    [DataMember]
    public string RechnungsadressePostId { get; set; } = null!;
    [DataMember]
    public string RechnungsadresseBundesland { get; set; } = null!;
    [DataMember]
    public string RechnungsadresseLandIso { get; set; } = null!;
    [DataMember]
    public string RechnungsadresseKundennummer { get; set; } = null!;
    [DataMember]
    public string RechnungsadresseZuHaenden { get; set; } = null!;
    [DataMember]
    public string LieferadresseFirma { get; set; } = null!;
    [DataMember]
    public string LieferadresseAnrede { get; set; } = null!;
    [DataMember]
    public string LieferadresseTitel { get; set; } = null!;
    [DataMember]
    public string LieferadresseVorname { get; set; } = null!;
    /// <summary>
    /// Unlike KundeAuftragDto, this delivery block includes Nachname and Ort alongside the other
    /// Lieferadresse fields.
    /// </summary>
    [DataMember]
    public string LieferadresseNachname { get; set; } = null!;
    [DataMember]
    public string LieferadresseStrasse { get; set; } = null!;
    [DataMember]
    public string LieferadresseAdresszusatz { get; set; } = null!;
    [DataMember]
    public string LieferadressePlz { get; set; } = null!;
    [DataMember]
    public string LieferadresseOrt { get; set; } = null!;
    [DataMember]
    public string LieferadresseLand { get; set; } = null!;
    [DataMember]
    public string LieferadresseTelefon { get; set; } = null!;
    [DataMember]
    public string LieferadresseMobilTelefon { get; set; } = null!;
    [DataMember]
    public string LieferadresseFax { get; set; } = null!;
    [DataMember]
    public string LieferadresseMail { get; set; } = null!;
    [DataMember]
    public string LieferadresseZusatz { get; set; } = null!;
    [DataMember]
    public string LieferadressePostId { get; set; } = null!;
    [DataMember]
    public string LieferadresseBundesland { get; set; } = null!;
    [DataMember]
    public string LieferadresseLandIso { get; set; } = null!;
    [DataMember]
    public bool RechnungskorrekturErstellt { get; set; }
    /// <summary>
    /// Rechnungswert, GutgeschriebenerWert, BereitsgezahltWert and OffenerWert are all stored, not
    /// computed. For example, Rechnungswert 100, GutgeschriebenerWert 10 and BereitsgezahltWert 30
    /// do not yield OffenerWert 60 here unless the filling code sets it.
    /// </summary>
    [DataMember]
    public decimal Rechnungswert { get; set; }
    [DataMember]
    public decimal GutgeschriebenerWert { get; set; }
    /// <summary>
    /// Named BereitsgezahltWert, without the er found in KundeAuftragDto's BereitsgezahlterWert.
    /// </summary>
    [DataMember]
    public decimal BereitsgezahltWert { get; set; }
    [DataMember]
    public bool Komplettgeliefert { get; set; }
    [DataMember]
    public string Benutzername { get; set; } = null!;
    [DataMember]
    public string Firmenname { get; set; } = null!;
    [DataMember]
    public string Shopname { get; set; } = null!;
    [DataMember]
    public string Zahlungsartname { get; set; } = null!;
    [DataMember]
    public string Versandartname { get; set; } = null!;
    /// <summary>
    /// ZahlungszielInTagen is an int count, while Zahlungsfrist and Zahlungsziel are separate
    /// nullable dates; no code here computes either date from the count.
    /// </summary>
    [DataMember]
    public int ZahlungszielInTagen { get; set; }
    [DataMember]
    public DateTime? Zahlungsfrist { get; set; }
    [DataMember]
    public DateTime? Zahlungsziel { get; set; }
    [DataMember]
    public bool IstAngemahnt { get; set; }
    [DataMember]
    public int? Mahnstufe { get; set; }
    /// <summary>
    /// Nullable so that no fee (null) stays distinct from a fee of 0.
    /// </summary>
    [DataMember]
    public decimal? MahnGebuehr { get; set; }
    [DataMember]
    public decimal RechnungswertVersandland { get; set; }
    [DataMember]
    public string Sonstiges { get; set; } = null!;
    [DataMember]
    public decimal OffenerWert { get; set; }
    /// <summary>
    /// Stored independently of OffenerWert; a zero open amount does not set this flag here.
    /// </summary>
    [DataMember]
    public bool IstBezahlt { get; set; }
    [DataMember]
    public DateTime? Mahndatum { get; set; }
    /// <summary>
    /// Defaults to false on a fresh instance.
    /// </summary>
    [DataMember]
    public bool IstExterneRechnung { get; set; }
}
