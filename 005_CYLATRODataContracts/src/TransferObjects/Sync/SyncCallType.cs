namespace CYLATRO.Data.Contracts.TransferObjects.Sync;

using System.ComponentModel;

/// <summary>
/// Jeder SyncCall muss hinsichtlich seines Typs klassifiziert werden
/// </summary>
public enum SyncCallType
{
    /// <summary>
    /// Typ ist nicht bekannt (<see cref="SyncErweiterterInhaltTyp.Nichts"/>
    /// </summary>
    [Description("")]
    Unbekannt = 0,

    /// <summary>
    /// Ein Eintrag in tArtikel
    /// </summary>
    [Description("Artikel")]
    Artikel = 1,

    /// <summary>
    /// Eintrag in tWarenKategorieArtikel
    /// </summary>
    [Description("Kategorie")]
    Kategorie = 2,

    /// <summary>
    /// Eintrag in tBestellung
    /// </summary>
    [Description("Bestellung")]
    Bestellung = 3,

    /// <summary>
    /// Eintrag in tKunde
    /// </summary>
    [Description("Kunde")]
    Kunde = 4,

    /// <summary>
    /// Eintrag in tpreis
    /// </summary>
    [Description("Preis")]
    Preis = 5,

    /// <summary>
    /// Eintrag in tKundengruppe
    /// </summary>
    [Description("Kundengruppe")]
    Kundengruppe = 6,

    /// <summary>
    /// Eintrag in tStueckliste
    /// </summary>
    [Description("Stückliste")]
    Stückliste = 7,

    /// <summary>
    /// Eintrag in tKonfiggruppe
    /// </summary>
    [Description("Konfiggruppe")]
    Konfiggruppe = 8,

    /// <summary>
    /// Eintrag in tKonfigitem
    /// </summary>
    [Description("KonfigItem")]
    KonfigItem = 9,

    /// <summary>
    /// Auftrag wurde in der Warenwirtschaft storniert
    /// </summary>
    [Description("CancelOrder")]
    CancelOrder = 10,

    /// <summary>
    /// DeletedEntities
    /// </summary>
    [Description("DeletedEntity")]
    DeletedEntity = 11,

    /// <summary>
    /// tVersandart / tVersandklasse
    /// </summary>
    [Description("Versandart")]
    Versandart = 12,

    /// <summary>
    /// tArtikelPict
    /// </summary>
    [Description("Bild")]
    Bild = 13,

    /// <summary>
    /// Init
    /// </summary>
    [Description("Init")]
    Init = 14,

    /// <summary>
    /// Pairing
    /// </summary>
    [Description("Pairing")]
    Pairing = 15,

    /// <summary>
    /// Bestand
    /// </summary>
    [Description("Bestand")]
    Bestand = 16,

    /// <summary>
    /// Hersteller
    /// </summary>
    [Description("Hersteller")]
    Hersteller = 17,

    /// <summary>
    /// tGlobaleDaten
    /// </summary>
    [Description("Einstellungen")]
    GlobaleDaten = 18,

    /// <summary>
    /// Ein Quick Sync
    /// </summary>
    [Description("QuickSync")]
    QuickSync = 19,

    /// <summary>
    /// tWaren-Kategorie
    /// </summary>
    [Description("Warengruppe")]
    Warengruppe = 20,

    /// <summary>
    /// Downloaddatei
    /// </summary>
    [Description("Downloaddatei")]
    Downloaddatei = 21,

    /// <summary>
    /// Konfiguration
    /// </summary>
    [Description("Konfiguration")]
    Konfiguration = 22,

    /// <summary>
    /// Lieferschein
    /// </summary>
    [Description("Lieferschein")]
    Lieferschein = 23,

    /// <summary>
    /// Auftragsstatus
    /// </summary>
    [Description("Auftragsstatus")]
    Auftragsstatus = 24,

    /// <summary>
    /// Gutschein
    /// </summary>
    [Description("Gutschein")]
    Gutschein = 25,

    /// <summary>
    /// Upload-Datei
    /// </summary>
    [Description("Upload-Datei")]
    UploadDatei = 26,

    /// <summary>
    /// Merkmale
    /// </summary>
    [Description("Merkmale")]
    Merkmale = 27,

    /// <summary>
    /// Zahlungen
    /// </summary>
    [Description("Zahlungen")]
    Zahlungen = 28,

    /// <summary>
    /// Seller
    /// </summary>
    [Description("Seller")]
    Seller = 29,

    /// <summary>
    /// Attribut
    /// </summary>
    [Description("Attribut")]
    Attribut = 30,

    /// <summary>
    /// Event
    /// </summary>
    [Description("Event")]
    Event = 31,

    /// <summary>
    /// Angebot
    /// </summary>
    [Description("Angebot")]
    Angebot = 32,

    /// <summary>
    /// Channel
    /// </summary>
    [Description("Channel")]
    Channel = 33,

    /// <summary>
    /// Bericht
    /// </summary>
    [Description("Bericht")]
    Bericht = 34,

    /// <summary>
    /// Metadaten
    /// </summary>
    [Description("Metadaten")]
    Metadaten = 35,

    /// <summary>
    /// Client
    /// </summary>
    [Description("Client")]
    Client = 36,

    /// <summary>
    /// Zahlungsarten
    /// </summary>
    [Description("Zahlungsarten")]
    Zahlungensarten = 37,

    /// <summary>
    /// Retoure
    /// </summary>
    [Description("Retoure")]
    Retoure = 38,

    /// <summary>
    /// Refund
    /// </summary>
    [Description("Refund")]
    Refund = 39,

    /// <summary>
    /// Rechnung
    /// </summary>
    [Description("Rechnung")]
    Rechnung = 40,

    /// <summary>
    /// Angebotdateiupload
    /// </summary>
    [Description("Angebotdateiupload")]
    Angebotdateiupload = 41,

    /// <summary>
    /// Artikelzustand
    /// </summary>
    [Description("Artikelzustand")]
    Artikelzustand = 42,
}
