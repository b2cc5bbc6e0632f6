namespace CYLATRO.Statistik.Oeffentlich.Bausteine;

/// <summary>
/// Mögliche Spalten, die als Option in der Statistik angezeigt werden. <br />
/// Diese Einstellung beeinflusst die Generierung der SQL-Query
/// </summary>
public enum SpaltenAuswahlTyp
{
    /// <summary>
    /// Keine Auffächerung der Spalten (für Chart)
    /// </summary>
    KeineAuffaecherung = 1,
    /// <summary>
    /// Nach Jahren auffächern
    /// </summary>
    Jahr = 3,
    /// <summary>
    /// Nach Monaten/Jahren auffächern
    /// </summary>
    MonatJahr = 4,
    /// <summary>
    /// Nach Quartalen und Jahren auffächern
    /// </summary>
    QuartalJahr = 6,
    /// <summary>
    /// Nach Tagen, Monaten, Jahren auffächern
    /// </summary>
    TagMonatJahr = 7,
    /// <summary>
    /// Nach Kalenderwochen und Jahren auffächern
    /// </summary>
    KalenderwocheJahr = 8,
    /// <summary>
    /// Nach AMAZON-Kontonamen auffächern
    /// </summary>
    AmazonAccount = 9,
    /// <summary>
    /// Nach Artikelzustand auffächern
    /// </summary>
    Artikelzustand = 10,
    /// <summary>
    /// Nach Benutzername auffächern
    /// </summary>
    BenutzerName = 11,
    /// <summary>
    /// Nach Warengruppenname auffächern
    /// </summary>
    WarengruppeName = 13,
    /// <summary>
    /// Nach Währungsname auffächern
    /// </summary>
    WaehrungName = 14,
    /// <summary>
    /// Nach Versandart auffächern
    /// </summary>
    VersandartName = 15,
    /// <summary>
    /// Nach Sprache (deutscher Name) auffächern
    /// </summary>
    SpracheNameDeutsch = 16,
    /// <summary>
    /// Nach Shop-Namen auffächern
    /// </summary>
    ShopName = 17,
    /// <summary>
    /// Nach Positionstypname auffächern
    /// </summary>
    PositionstypName = 18,
    /// <summary>
    /// Nach Plattform-Namen auffächern
    /// </summary>
    PlattformName = 19,
    /// <summary>
    /// Nach Mehrwertsteuer-Name auffächern
    /// </summary>
    MehrwertsteuerName = 20,
    /// <summary>
    /// Nach Zahlungsart-Name auffächern
    /// </summary>
    ZahlungsartName = 21,
    /// <summary>
    /// Nach Warenlagername auffächern
    /// </summary>
    WarenlagerName = 22,
    /// <summary>
    /// Nach Lieferantenfirma auffächern
    /// </summary>
    LieferantenfirmaName = 23,
    /// <summary>
    /// Nach Lieferantenbestellungstatus auffächern
    /// </summary>
    LieferantenbestellungStatus = 24,
    /// <summary>
    /// Nach Lieferadresse-Land (ISO-Code) auffächern
    /// </summary>
    LieferadresseLandIso = 26,
    /// <summary>
    /// Nach Kundenkategorie-Name auffächern
    /// </summary>
    KundenkategorieName = 27,
    /// <summary>
    /// Nach Kundengruppenname auffächern
    /// </summary>
    KundengruppeName = 28,
    /// <summary>
    /// Nach Herstellername auffächern
    /// </summary>
    HerstellerName = 29,
    /// <summary>
    /// Nach Auftragsfarbe auffächern
    /// </summary>
    AuftragsfarbeName = 31,
    /// <summary>
    /// Nach Monaten auffächern
    /// </summary>
    Monat = 32,
    /// <summary>
    /// Nach Quartalen auffächern
    /// </summary>
    Quartal = 33,
    /// <summary>
    /// Nach Tagen auffächern
    /// </summary>
    Tag = 34,
    /// <summary>
    /// Nach Kalenderwochen auffächern
    /// </summary>
    Kalenderwoche = 35,
    /// <summary>
    /// Auffächern nach Tag, Monat
    /// </summary>
    TagMonat = 36,
    /// <summary>
    /// Artikel-Name
    /// </summary>
    ArtikelName = 100,
    /// <summary>
    /// Artikelnummer
    /// </summary>
    ArtikelNummer = 101,
    /// <summary>
    /// Artikelname (Nummer) - wird direkt angezeigt ohne weitere Auftrennung
    /// </summary>
    ArtikelNameNummer = 102,
    /// <summary>
    /// Nach Kunden-PLZ auffächern
    /// </summary>
    KundePlz = 210,
    /// <summary>
    /// Nach Versandland (ISO-Code) auffächern
    /// </summary>
    VersandlandIso = 320,
    /// <summary>
    /// Nach eBay-Nutzer auffächern
    /// </summary>
    EbayUser = 400,
    /// <summary>
    /// Nach Umsatzsteuer auffächern
    /// </summary>
    Umsatzsteuer = 500,
    /// <summary>
    /// Nach Land auffächern
    /// </summary>
    LandName = 600,
    /// <summary>
    /// Nach Kundennachname auffächern
    /// </summary>
    KundeNachname = 700,
    /// <summary>
    /// Nach Kundenvorname auffächern
    /// </summary>
    KundeVorname = 800,
    /// <summary>
    /// Nach Kundenfirmaname auffächern
    /// </summary>
    KundeFirma = 850,
    /// <summary>
    /// Nach Useraccount-Loginname auffächern
    /// </summary>
    BenutzerLogin = 900,
    /// <summary>
    /// Name der Retourenherkunft auffächern
    /// </summary>
    RetourenHerkunft = 1000,
    /// <summary>
    /// Nach Namen der Rechnungskorrekturstati auffächern
    /// </summary>
    RechnungskorrekturStatus = 1100,
    /// <summary>
    /// Nach Gutschriften-Mehrwertsteuername auffächern
    /// </summary>
    GutschriftMehrwertsteuerName = 1200,
    /// <summary>
    /// Nach Firmenname auffächern
    /// </summary>
    FirmaName = 1300,
    /// <summary>
    /// Nach Mahnstufenname auffächern
    /// </summary>
    MahnstufenName = 1400,
    /// <summary>
    /// Nach Retourengrundnamen auffächern
    /// </summary>
    RetourengrundName = 1500,
    /// <summary>
    /// Nach Retourenpostionzustandsname auffächern
    /// </summary>
    RetourenposZustandName = 1550,
    /// <summary>
    /// Nach Kundennummer auffächern
    /// </summary>
    Kundennummer = 1600,
    /// <summary>
    /// Nach Plattformtyp auffächern
    /// </summary>
    PlattfromTyp = 1650,
    /// <summary>
    /// Nach Auftragstorngrundnamen auffächern
    /// </summary>
    AuftragStornogrund = 1700,
    /// <summary>
    /// Nach Rechnungstornogrundnamen auffächern
    /// </summary>
    RechnungStornogrund = 1750,
    /// <summary>
    /// Nach Gutschriftenstornogrundnamen auffächern
    /// </summary>
    GutschriftStornogrund = 1800
}
