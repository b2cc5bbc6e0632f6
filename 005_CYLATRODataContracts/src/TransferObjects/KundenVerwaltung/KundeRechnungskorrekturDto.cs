/*
 * Carries one invoice correction of a customer for data-contract transfer. It holds keys to the
 * customer, invoice, sales order, company, language, user and billing address, together with the
 * amounts, status and dates. The billing and delivery addresses are also included as flattened
 * text copies. Every member is a plain data member, so the class has no logic and places no rule
 * on which members are filled.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Identity.Abstractions;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

/// <summary>
/// [DataContract] without Name or Namespace makes the serializer use the class name and a namespace
/// derived from the CLR namespace, so moving or renaming the class changes the contract that peers
/// expect.
/// </summary>
[DataContract]
public class KundeRechnungskorrekturDto
{
    /// <summary>
    /// Each [DataMember] here has no Name, so the property name is the member name on the wire, and
    /// renaming a property breaks compatibility with data written before; [Browsable(false)] only
    /// hides KundeKey from property grids and similar designers and has no effect on serialization.
    /// </summary>
    [DataMember]
    [Browsable(false)]
    public KundeKey KundeKey { get; set; }

    [DataMember]
    public RechnungskorrekturKey RechnungskorrekturKey { get; set; }

    [DataMember]
    public RechnungKey RechnungKey { get; set; }

    /// <summary>
    /// The property is named AuftragKey but holds a VerkaufAuftragKey.
    /// </summary>
    [DataMember]
    public VerkaufAuftragKey AuftragKey { get; set; }

    [DataMember]
    public string            Rechnungskorrekturnummer        { get; set; }

    [DataMember]
    public string            Kurztext     { get; set; }

    [DataMember]
    public string Text { get; set; }

    [DataMember]
    public decimal           Preis        { get; set; }

    [DataMember]
    public decimal           Mwst         { get; set; }

    /// <summary>
    /// Nullable, so a missing creation time shows as null, whereas the non-nullable decimal amounts
    /// above read as 0 when unset.
    /// </summary>
    [DataMember]
    public DateTime?         Erstellt     { get; set; }

    [DataMember]
    public string            Erloeskonto  { get; set; }

    [DataMember]
    public string            Waehrung     { get; set; }

    [DataMember]
    public decimal           Faktor       { get; set; }

    [DataMember]
    public FirmaKey          FirmaKey     { get; set; }

    /// <summary>
    /// Holds a SpracheKey, not a language name, despite the property name.
    /// </summary>
    [DataMember]
    public SpracheKey        Sprache      { get; set; }

    [DataMember]
    public BenutzerKey       BenutzerKey  { get; set; }

    [DataMember]
    public string            Statustext   { get; set; }

    /// <summary>
    /// Key of the billing address; the Rechnungsadresse strings below carry billing address fields
    /// as text alongside it.
    /// </summary>
    [DataMember]
    public RechnungsAdresseKey RechnungsAdresseKey { get; set; }

    [DataMember]
    public int               Plattform    { get; set; }

    [DataMember]
    public string            Rechnungsnummer { get; set; }

    /// <summary>
    /// Billing address fields as separate strings, from Firma to ZuHaenden; this block has
    /// Kundennummer and ZuHaenden members that the delivery block lacks.
    /// </summary>
    [DataMember]
    public string            RechnungsadresseFirma { get; set; }

    [DataMember]
    public string            RechnungsadresseAnrede { get; set; }

    [DataMember]
    public string            RechnungsadresseTitel { get; set; }

    [DataMember]
    public string            RechnungsadresseVorname { get; set; }

    [DataMember]
    public string            RechnungsadresseNachname { get; set; }

    [DataMember]
    public string            RechnungsadresseStrasse { get; set; }

    [DataMember]
    public string            RechnungsadresseAdresszusatz { get; set; }

    [DataMember]
    public string            RechnungsadressePlz { get; set; }

    [DataMember]
    public string            RechnungsadresseOrt { get; set; }

    [DataMember]
    public string            RechnungsadresseLand { get; set; }

    [DataMember]
    public string            RechnungsadresseTelefon { get; set; }

    [DataMember]
    public string            RechnungsadresseMobilTelefon { get; set; }

    [DataMember]
    public string            RechnungsadresseFax { get; set; }

    [DataMember]
    public string            RechnungsadresseMail { get; set; }

    [DataMember]
    public string            RechnungsadresseZusatz { get; set; }

    [DataMember]
    public string            RechnungsadressePostId { get; set; }

    [DataMember]
    public string            RechnungsadresseBundesland { get; set; }

    [DataMember]
    public string            RechnungsadresseLandIso { get; set; }

    [DataMember]
    public string            RechnungsadresseKundennummer { get; set; }

    [DataMember]
    public string            RechnungsadresseZuHaenden { get; set; }

    /// <summary>
    /// Delivery address as separate strings; unlike the billing block there is no key for it, and
    /// it ends with Bundesland and LandIso.
    /// </summary>
    [DataMember]
    public string            LieferadresseFirma { get; set; }

    [DataMember]
    public string            LieferadresseAnrede { get; set; }

    [DataMember]
    public string            LieferadresseTitel { get; set; }

    [DataMember]
    public string            LieferadresseVorname { get; set; }

    [DataMember]
    public string            LieferadresseNachname { get; set; }

    [DataMember]
    public string            LieferadresseStrasse { get; set; }

    [DataMember]
    public string            LieferadresseAdresszusatz { get; set; }

    [DataMember]
    public string            LieferadressePlz { get; set; }

    [DataMember]
    public string            LieferadresseOrt { get; set; }

    [DataMember]
    public string            LieferadresseLand { get; set; }

    [DataMember]
    public string            LieferadresseTelefon { get; set; }

    [DataMember]
    public string            LieferadresseMobilTelefon { get; set; }

    [DataMember]
    public string            LieferadresseFax { get; set; }

    [DataMember]
    public string            LieferadresseMail { get; set; }

    [DataMember]
    public string            LieferadresseZusatz { get; set; }

    [DataMember]
    public string            LieferadressePostId { get; set; }

    [DataMember]
    public string            LieferadresseBundesland { get; set; }
    [DataMember]
    public string            LieferadresseLandIso { get; set; }

    [DataMember]
    public string            Benutzername { get; set; }

    [DataMember]
    public string            Firmenname { get; set; }

    [DataMember]
    public string            Anmerkung { get; set; }

    [DataMember]
    public string Sonstiges { get; set; }

    [DataMember]
    public string eBayBenutzername { get; set; }

    /// <summary>
    /// Both dates are nullable; null means no print or mail date is recorded.
    /// </summary>
    [DataMember]
    public DateTime?         Druckdatum   { get; set; }

    [DataMember]
    public DateTime?         Maildatum    { get; set; }
}
