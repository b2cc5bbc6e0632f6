using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.Properties;

namespace CYLATRO.Data.Contracts.TransferObjects.Authorization;

/// <summary>
/// Systemrechte, die einem Benutzer zugewiesen werden können.
/// </summary>
public enum BenutzerRecht
{
    /// <summary>Kein Recht (Initialwert).</summary>
    None = 0,

    /// <summary>WMS-Basisrecht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_1_WMS", Description = "Recht_Description_1_WMS", Order = 0)]
    WMS = 1,

    /// <summary>WMS-Wareneingang.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_2_Wareneingang", Description = "Recht_Description_2_Wareneingang", Order = 0)]
    WMS_WE_WE = 2,

    /// <summary>WMS freier Wareneingang.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_3_FreierWareneingang", Description = "Recht_Description_3_FreierWareneingang", Order = 0)]
    WMS_WE_FreierWE = 3,

    /// <summary>Neuen Artikel im WMS anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_4_NeuenArtikelanlegen", Description = "Recht_Description_4_NeuenArtikelanlegen", Order = 0)]
    WMS_WE_FreierWE_NeuerArtikel = 4,

    /// <summary>WMS-Warenausgang Picklisten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_5_Picklisten", Description = "Recht_Description_5_Picklisten", Order = 0)]
    WMS_WA_PL = 5,

    /// <summary>Picklisten anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_6_Picklisteanlegen", Description = "Recht_Description_6_Picklisteanlegen", Order = 0)]
    WMS_WA_PL_Anlegen = 6,

    /// <summary>Picklisten anlegen/ändern.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_7_PicklistenbeimAnlegenaendern", Description = "Recht_Description_7_PicklistenbeimAnlegenaendern", Order = 0)]
    WMS_WA_PL_Anlegen_Aendern = 7,

    /// <summary>Picklisten löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_8_Picklistenloeschen", Description = "Recht_Description_8_Picklistenloeschen", Order = 0)]
    WMS_WA_PL_Loeschen = 8,

    /// <summary>Picklisten in Arbeit löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_9_PicklisteninArbeitloeschen", Description = "Recht_Description_9_PicklisteninArbeitloeschen", Order = 0)]
    WMS_WA_PL_Loeschen_InArbeit = 9,

    /// <summary>Pickpositionen bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_10_Pickpositionenbearbeiten", Description = "Recht_Description_10_Pickpositionenbearbeiten", Order = 0)]
    WMS_WA_PL_PosBearbeiten = 10,

    /// <summary>Artikel ausbuchen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_11_Artikelausbuchen", Description = "Recht_Description_11_Artikelausbuchen", Order = 0)]
    WMS_WA_PL_PosBearbeiten_MitAusbuchen = 11,

    /// <summary>Boxen füllen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_12_Boxenfuellen", Description = "Recht_Description_12_Boxenfuellen", Order = 0)]
    WMS_WA_BoxenFuellen = 12,

    /// <summary>Boxenübersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_13_Boxenuebersicht", Description = "Recht_Description_13_Boxenuebersicht", Order = 0)]
    WMS_WA_Boxenuebersicht = 13,

    /// <summary>Boxen sperren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_14_Boxensperren", Description = "Recht_Description_14_Boxensperren", Order = 0)]
    WMS_WA_Boxenuebersicht_Sperren = 14,

    /// <summary>Boxen wechseln.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_15_Boxenwechseln", Description = "Recht_Description_15_Boxenwechseln", Order = 0)]
    WMS_WA_Boxenuebersicht_Wechseln = 15,

    /// <summary>Vorzeitiger Druck.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_16_VorzeitigerDruck", Description = "Recht_Description_16_VorzeitigerDruck", Order = 0)]
    WMS_WA_Boxenuebersicht_Druck = 16,

    /// <summary>Druck zurücksetzen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_17_Druckzuruecksetzen", Description = "Recht_Description_17_Druckzuruecksetzen", Order = 0)]
    WMS_WA_Boxenuebersicht_ResetDruck = 17,

    /// <summary>Umlagern.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_18_Umlagern", Description = "Recht_Description_18_Umlagern", Order = 0)]
    WMS_WA_Boxenuebersicht_Umlagern = 18,

    /// <summary>Pickpositionen bearbeiten (Boxenübersicht).</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_19_Pickpositionenbearbeiten", Description = "Recht_Description_19_Pickpositionenbearbeiten", Order = 0)]
    WMS_WA_Boxenuebersicht_PosBearbeiten = 19,

    /// <summary>Boxen verpacken.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_20_Boxenverpacken", Description = "Recht_Description_20_Boxenverpacken", Order = 0)]
    WMS_WA_BoxenVerpacken = 20,

    /// <summary>Paket hinzufügen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_21_Pakethinzufuegen", Description = "Recht_Description_21_Pakethinzufuegen", Order = 0)]
    WMS_WA_BoxenVerpacken_PaketHinzufuegen = 21,

    /// <summary>EazyShipping nutzen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_22_EazyShipping", Description = "Recht_Description_22_EazyShipping", Order = 0)]
    WMS_WA_EazyShipping = 22,

    /// <summary>Paket hinzufügen (EazyShipping).</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_23_Pakethinzufuegen", Description = "Recht_Description_23_Pakethinzufuegen", Order = 0)]
    WMS_WA_EazyShipping_PaketHinzufuegen = 23,

    /// <summary>Auftragsübersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_24_Auftragsuebersicht", Description = "Recht_Description_24_Auftragsuebersicht", Order = 0)]
    WMS_WA_Auftragsuebersicht = 24,

    /// <summary>Lagerplatzübersicht (WMS).</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_25_Lagerplatzuebersicht", Description = "Recht_Description_25_Lagerplatzuebersicht", Order = 0)]
    WMS_Intern_Lagerplaetze = 25,

    /// <summary>Lagerplätze editieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_26_Lagerplaetzeeditieren", Description = "Recht_Description_26_Lagerplaetzeeditieren", Order = 0)]
    WMS_Intern_Lagerplaetze_Editieren = 26,

    /// <summary>Artikelübersicht (WMS).</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_27_Artikeluebersicht", Description = "Recht_Description_27_Artikeluebersicht", Order = 0)]
    WMS_Intern_Artikel = 27,

    /// <summary>Artikel editieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_28_Artikeleditieren", Description = "Recht_Description_28_Artikeleditieren", Order = 0)]
    WMS_Intern_Artikel_Editieren = 28,

    /// <summary>Inventur.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_29_Inventur", Description = "Recht_Description_29_Inventur", Order = 0)]
    WMS_Intern_Inventur = 29,

    /// <summary>Inventur anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_30_Inventuranlegen", Description = "Recht_Description_30_Inventuranlegen", Order = 0)]
    WMS_Intern_Inventur_Anlegen = 30,

    /// <summary>Inventur löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_31_Inventurloeschen", Description = "Recht_Description_31_Inventurloeschen", Order = 0)]
    WMS_Intern_Inventur_Loeschen = 31,

    /// <summary>Begonnene Inventuren löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_32_BegonneneInventurloeschen", Description = "Recht_Description_32_BegonneneInventurloeschen", Order = 0)]
    WMS_Intern_Inventur_BegonneneLoeschen = 32,

    /// <summary>Inventurdetails.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_33_Inventurdetails", Description = "Recht_Description_33_Inventurdetails", Order = 0)]
    WMS_Intern_Inventur_Details = 33,

    /// <summary>Aktuelle Bestände übernehmen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_35_AktBestaendeuebernehmen", Description = "Recht_Description_35_AktBestaendeuebernehmen", Order = 0)]
    WMS_Intern_Inventur_Details_Auffuellen = 35,

    /// <summary>Inventur buchen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_36_Inventurbuchen", Description = "Recht_Description_36_Inventurbuchen", Order = 0)]
    WMS_Intern_Inventur_Details_Buchen = 36,

    /// <summary>Inventurpositionen ändern.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_37_Inventurpositionenaendern", Description = "Recht_Description_37_Inventurpositionenaendern", Order = 0)]
    WMS_Intern_Inventur_Details_PosAendern = 37,

    /// <summary>Minusbuchung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_38_Minusbuchung", Description = "Recht_Description_38_Minusbuchung", Order = 0)]
    WMS_Intern_Minusbuchung = 38,

    /// <summary>Plusbuchung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_39_Plusbuchung", Description = "Recht_Description_39_Plusbuchung", Order = 0)]
    WMS_Intern_Plusbuchung = 39,

    /// <summary>Umlagerung (WMS).</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_40_Umlagerung", Description = "Recht_Description_40_Umlagerung", Order = 0)]
    WMS_Intern_Umlagerung = 40,

    /// <summary>Lagereinstellungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_41_Lagereinstellungen", Description = "Recht_Description_41_Lagereinstellungen", Order = 0)]
    WMS_Einstellungen_Lager = 41,

    /// <summary>Lagerplatz-Assistent.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_42_LagerplatzAssistent", Description = "Recht_Description_42_LagerplatzAssistent", Order = 0)]
    WMS_Einstellungen_Assistent = 42,

    /// <summary>Lagerplatz anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_43_Lagerplatzanlegen", Description = "Recht_Description_43_Lagerplatzanlegen", Order = 0)]
    WMS_Einstellungen_PlatzAnlegen = 43,

    /// <summary>Boxenverwaltung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_44_Boxenverwaltung", Description = "Recht_Description_44_Boxenverwaltung", Order = 0)]
    WMS_Einstellungen_Boxen = 44,

    /// <summary>Vorlagenverwaltung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_45_Vorlagenverwaltung", Description = "Recht_Description_45_Vorlagenverwaltung", Order = 0)]
    WMS_Einstellungen_Vorlagen = 45,

    /// <summary>MDE (Mobile App) Verwendung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_46_MobileAppverwenden", Description = "Recht_Description_46_MobileAppverwenden", Order = 0)]
    MDE = 46,

    /// <summary>MDE Info-Dialog.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_47_InfoDialog", Description = "Recht_Description_47_InfoDialog", Order = 0)]
    MDE_Info = 47,

    /// <summary>MDE Minusbuchung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_48_Minusbuchung", Description = "Recht_Description_48_Minusbuchung", Order = 0)]
    MDE_Minusbuchung = 48,

    /// <summary>MDE Plusbuchung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_49_Plusbuchung", Description = "Recht_Description_49_Plusbuchung", Order = 0)]
    MDE_Plusbuchung = 49,

    /// <summary>MDE Umlagerung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_50_Umlagerung", Description = "Recht_Description_50_Umlagerung", Order = 0)]
    MDE_Umlagerung = 50,

    /// <summary>MDE Inventur.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_51_Inventur", Description = "Recht_Description_51_Inventur", Order = 0)]
    MDE_Inventur = 51,

    /// <summary>MDE Einlagerung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_52_Einlagerung", Description = "Recht_Description_52_Einlagerung", Order = 0)]
    MDE_Einlagerung = 52,

    /// <summary>MDE Wareneingang.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_53_Wareneingang", Description = "Recht_Description_53_Wareneingang", Order = 0)]
    MDE_Wareneingang = 53,

    /// <summary>MDE Sammelkommissionierung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_54_Sammelkommissionierung", Description = "Recht_Description_54_Sammelkommissionierung", Order = 0)]
    MDE_Sammelkommissionierung = 54,

    /// <summary>MDE Sammelkommissionierung Fehlbestand ausbuchen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_55_Fehlbestandausbuchen", Description = "Recht_Description_55_Fehlbestandausbuchen", Order = 0)]
    MDE_Sammelkommissionierung_FehlbestandAusbuchen = 55,

    /// <summary>MDE Sammelkommissionierung Menge nicht reservieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_56_Mengenichtreservieren", Description = "Recht_Description_56_Mengenichtreservieren", Order = 0)]
    MDE_Sammelkommissionierung_MengeNichtReservieren = 56,

    /// <summary>MDE Rollende Kommissionierung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_57_RollendeKommissionierung", Description = "Recht_Description_57_RollendeKommissionierung", Order = 0)]
    MDE_Rollkomm = 57,

    /// <summary>MDE Rollende Kommissionierung Fehlbestand ausbuchen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_58_Fehlbestandausbuchen", Description = "Recht_Description_58_Fehlbestandausbuchen", Order = 0)]
    MDE_RollendeKommi_FehlbestandAusbuchen = 58,

    /// <summary>MDE Rollende Kommissionierung Menge nicht reservieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_59_Mengenichtreservieren", Description = "Recht_Description_59_Mengenichtreservieren", Order = 0)]
    MDE_RollendeKommi_MengeNichtReservieren = 59,

    /// <summary>WMS Wareneingang.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_60_Wareneingang", Description = "Recht_Description_60_Wareneingang", Order = 0)]
    WMS_WE = 60,

    /// <summary>WMS Warenausgang.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_61_Warenausgang", Description = "Recht_Description_61_Warenausgang", Order = 0)]
    WMS_WA = 61,

    /// <summary>WMS Intern.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_62_Intern", Description = "Recht_Description_62_Intern", Order = 0)]
    WMS_Intern = 62,

    /// <summary>WMS Einstellungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_63_Einstellungen", Description = "Recht_Description_63_Einstellungen", Order = 0)]
    WMS_Einstellungen = 63,

    /// <summary>CYLATRO WMS Hauptknoten (nur Label).</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_64_JTLWMS", Description = "Recht_Description_64_JTLWMS", Order = 0)]
    WMS_Hauptknoten_NurLabel = 64,

    /// <summary>Boxen leeren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_65_Boxenleeren", Description = "Recht_Description_65_Boxenleeren", Order = 0)]
    WMS_Boxenuebersicht_Leeren = 65,

    /// <summary>Boxen leeren (Recht 66).</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_66_Boxenleeren", Description = "Recht_Description_66_Boxenleeren", Order = 0)]
    WMS_BoxenVerpacken_BoxenLeeren = 66,

    /// <summary>Auftrag teilliefern.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_67_Auftragteilliefern", Description = "Recht_Description_67_Auftragteilliefern", Order = 0)]
    WMS_BoxenVerpacken_Teillieferung = 67,

    /// <summary>Inventur ohne Reihenfolge.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_68_InventurohneReihenfolge", Description = "Recht_Description_68_InventurohneReihenfolge", Order = 0)]
    MDE_Inventur_OhneReihenfolge = 68,

    /// <summary>WMS Wareneingang Mengen reduzieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_90_Mengenreduzieren", Description = "Recht_Description_90_Mengenreduzieren", Order = 0)]
    WMS_WE_WE_Mengenreduzieren = 90,

    /// <summary>WMS Freier Wareneingang Mengen reduzieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_91_Mengenreduzieren", Description = "Recht_Description_91_Mengenreduzieren", Order = 0)]
    WMS_WE_FreierWE_Mengenreduzieren = 91,

    /// <summary>WMS Allgemeine Bereich.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_92_Allgemeines", Description = "Recht_Description_92_Allgemeines", Order = 0)]
    WMS_Allgemein = 92,

    /// <summary>WMS Benutzer abmelden.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_93_Benutzerabmelden", Description = "Recht_Description_93_Benutzerabmelden", Order = 0)]
    WMS_Allgemein_Benutzer_Abmelden = 93,

    /// <summary>WMS Arbeitsplatzkonfiguration.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_94_Arbeitsplatzkonfiguration", Description = "Recht_Description_94_Arbeitsplatzkonfiguration", Order = 0)]
    WMS_Einstellungen_Arbeitsplatzkonfiguration = 94,

    /// <summary>WMS Bewegungshistorie.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_95_Bewegungshistorie", Description = "Recht_Description_95_Bewegungshistorie", Order = 0)]
    WMS_Intern_Bewegungshistorie = 95,

    /// <summary>Packtisch Picklisteverpacken.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_96_Picklisteverpacken", Description = "Recht_Description_96_Picklisteverpacken", Order = 0)]
    Packtisch_Picklisteverpacken = 96,

    /// <summary>Packtisch Picklisteverpacken Paket hinzufügen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_97_Pakethinzufuegen", Description = "Recht_Description_97_Pakethinzufuegen", Order = 0)]
    Packtisch_Picklisteverpacken_PaketHinzufuegen = 97,

    /// <summary>WMS Wareneingang komplettes Auftrag in einem Schritt.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_98_KomplettenAuftragineinemSchritteinbuchen", Description = "Recht_Description_98_KomplettenAuftragineinemSchritteinbuchen", Order = 0)]
    WMS_WE_AllesBuchen = 98,

    /// <summary>Dashboard RSS Reader.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_99_RSSReader", Description = "Recht_Description_99_RSSReader", Order = 0)]
    DASH_Allgemein_RssReaderWidget = 99,

    /// <summary>Dashboard Unbezahlte Eingangsrechnungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_100_UnbezahlteEingangsrechnungen", Description = "Recht_Description_100_UnbezahlteEingangsrechnungen", Order = 0)]
    DASH_Einkauf_UnbezahlteEingangsrechnungen = 100,

    /// <summary>Dashboard Offene Bestellungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_101_OffeneBestellungen", Description = "Recht_Description_101_OffeneBestellungen", Order = 0)]
    DASH_Einkauf_OffeneLieferantenbestellungen = 101,

    /// <summary>Dashboard Statistik aus Vorlagen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_102_StatistikausVorlagen", Description = "Recht_Description_102_StatistikausVorlagen", Order = 0)]
    DASH_Statistik_SimpleStatistikAllgemein = 102,

    /// <summary>Dashboard Statistik Widget.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_103_Statistik", Description = "Recht_Description_103_Statistik", Order = 0)]
    DASH_Statistik_StatistikWidget = 103,

    /// <summary>Dashboard Bestellungen Überblick.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_104_ueberblickBestellungen", Description = "Recht_Description_104_ueberblickBestellungen", Order = 0)]
    DASH_Verkauf_BestellungenUeberblick = 104,

    /// <summary>Dashboard Offene Aufträge.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_105_OffeneAuftraege", Description = "Recht_Description_105_OffeneAuftraege", Order = 0)]
    DASH_Verkauf_OffeneAuftraege = 105,

    /// <summary>Dashboard Nicht bezahlte Aufträge.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_106_NichtbezahlteAuftraege", Description = "Recht_Description_106_NichtbezahlteAuftraege", Order = 0)]
    DASH_Verkauf_NichtBezahlteAuftraege = 106,

    /// <summary>Dashboard Bestellungen von gesperrten Kunden.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_107_BestellungenvongesperrtenKunden", Description = "Recht_Description_107_BestellungenvongesperrtenKunden", Order = 0)]
    DASH_Verkauf_BestellungGesperrterBenutzer = 107,

    /// <summary>Dashboard Offene Express-Aufträge.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_108_OffeneExpressAuftraege", Description = "Recht_Description_108_OffeneExpressAuftraege", Order = 0)]
    DASH_Verkauf_BestellungenExpressOffen = 108,

    /// <summary>Dashboard Aufträge ohne Versandart.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_109_AuftraegeohneVersandart", Description = "Recht_Description_109_AuftraegeohneVersandart", Order = 0)]
    DASH_Verkauf_BestellungOhneVersArt = 109,

    /// <summary>Dashboard Nicht lieferbare Aufträge.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_110_NichtlieferbareAuftraege", Description = "Recht_Description_110_NichtlieferbareAuftraege", Order = 0)]
    DASH_Verkauf_BestellungNichtLieferbar = 110,

    /// <summary>Dashboard Abonnements.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_111_Abonnements", Description = "Recht_Description_111_Abonnements", Order = 0)]
    DASH_Verkauf_WiederkehrendeAuftraege = 111,

    /// <summary>Dashboard Bestellungen pro Onlineshop.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_112_BestellungenproOnlineshop", Description = "Recht_Description_112_BestellungenproOnlineshop", Order = 0)]
    DASH_Verkauf_BestellungenProShop = 112,

    /// <summary>Dashboard Pakete pro Mitarbeiter.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_113_PaketeproMitarbeiter", Description = "Recht_Description_113_PaketeproMitarbeiter", Order = 0)]
    DASH_WMS_PaketeProMitarbeiter = 113,

    /// <summary>Dashboard Top-Packer.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_114_TopPacker", Description = "Recht_Description_114_TopPacker", Order = 0)]
    DASH_WMS_TopPacker = 114,

    /// <summary>Dashboard Pakete pro Arbeiter Balkendiagramm.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_115_PaketeproMitarbeiterBalkendiagramm", Description = "Recht_Description_115_PaketeproMitarbeiterBalkendiagramm", Order = 0)]
    DASH_WMS_PaketeProArbeiterBalken = 115,

    /// <summary>Dashboard CYLATRO Packtisch und WMS.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_116_DashboardauchCYLATROPacktischundJTLWMS", Description = "Recht_Description_116_DashboardauchCYLATROPacktischundJTLWMS", Order = 0)]
    DASH = 116,

    /// <summary>Dashboard Allgemein.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_117_Allgemein", Description = "Recht_Description_117_Allgemein", Order = 0)]
    DASH_Allgemein = 117,

    /// <summary>Dashboard Lager.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_118_Lager", Description = "Recht_Description_118_Lager", Order = 0)]
    DASH_Lager = 118,

    /// <summary>Dashboard Einkauf.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_119_Beschaffung", Description = "Recht_Description_119_Beschaffung", Order = 0)]
    DASH_Einkauf = 119,

    /// <summary>Dashboard Statistik.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_120_Statistik", Description = "Recht_Description_120_Statistik", Order = 0)]
    DASH_Statistik = 120,

    /// <summary>Dashboard Verkauf.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_121_Verkauf", Description = "Recht_Description_121_Verkauf", Order = 0)]
    DASH_Verkauf = 121,

    /// <summary>Dashboard WMS.</summary>
    DASH_WMS = 122,

    /// <summary>Dashboard Lagerwert.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_123_Lagerwert", Description = "Recht_Description_123_Lagerwert", Order = 0)]
    DASH_Lagerwert = 123,

    /// <summary>Login mit allen Firmen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_124_LoginmitallenFirmen", Description = "Recht_Description_124_LoginmitallenFirmen", Order = 0)]
    WMS_Allgemein_Benutzer_LagerFirma = 124,

    /// <summary>Dashboard Aufträge mit Farbmarkierung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_125_AuftraegemitAuftragsfarben", Description = "Recht_Description_125_AuftraegemitAuftragsfarben", Order = 0)]
    DASH_AuftraegeMitFarbmarkierung = 125,

    /// <summary>Dashboard Teilweise lieferbare Aufträge.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_126_TeillieferbareAuftraege", Description = "Recht_Description_126_TeillieferbareAuftraege", Order = 0)]
    DASH_Verkauf_BestellungTeilLieferbar = 126,

    /// <summary>Wareneingang Überbuchungen erlauben.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_127_ueberbuchungenerlauben", Description = "Recht_Description_127_ueberbuchungenerlauben", Order = 0)]
    WMS_WE_WE_Ueberbuchungen_Erlaubt = 127,

    /// <summary>CYLATRO Wawi Root.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_128_CYLATROWawi", Description = "Recht_Description_128_CYLATROWawi", Order = 0)]
    WAWI = 128,

    /// <summary>Wawi Artikel.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_129_Artikel", Description = "Recht_Description_129_Artikel", Order = 0)]
    WAWI_ARTIKEL = 129,

    /// <summary>Wawi Artikeldetails.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_130_Artikeldetails", Description = "Recht_Description_130_Artikeldetails", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS = 130,

    /// <summary>Wawi Artikel KategorieWarengruppe.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_131_KategorieWarengruppe", Description = "Recht_Description_131_KategorieWarengruppe", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_KATEGORIE = 131,

    /// <summary>Wawi Artikel Stammdaten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_132_Stammdaten", Description = "Recht_Description_132_Stammdaten", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_STAMMDATEN = 132,

    /// <summary>Wawi Artikel Verkaufspreise.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_133_Verkaufspreise", Description = "Recht_Description_133_Verkaufspreise", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_VERKAUFSPREISE = 133,

    /// <summary>Wawi Artikel Lageroption.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_134_Lageroptionen", Description = "Recht_Description_134_Lageroptionen", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_LAGEROPTIONEN = 134,

    /// <summary>Wawi Artikel Onlineshops.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_135_Onlineshops", Description = "Recht_Description_135_Onlineshops", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_WEBSHOPS = 135,

    /// <summary>Wawi Artikel Eigene Felder.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_136_EigeneFelder", Description = "Recht_Description_136_EigeneFelder", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_EIGENEFELDER = 136,

    /// <summary>Wawi Artikel Beschreibung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_137_Beschreibung", Description = "Recht_Description_137_Beschreibung", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_BESCHREIBUNG = 137,

    /// <summary>Wawi Artikel Sonstiges.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_138_Sonstiges", Description = "Recht_Description_138_Sonstiges", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_SONSTIGES = 138,

    /// <summary>Wawi Artikel Variationen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_140_Variationen", Description = "Recht_Description_140_Variationen", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_VARIATIONEN = 140,

    /// <summary>Wawi Artikel Bilder.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_141_Bilder", Description = "Recht_Description_141_Bilder", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_BILDER = 141,

    /// <summary>Wawi Artikel Stücklisten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_142_StuecklistenKonfigurator", Description = "Recht_Description_142_StuecklistenKonfigurator", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_STUECKLISTEN = 142,

    /// <summary>Wawi Artikel Dateien.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_144_Dateien", Description = "Recht_Description_144_Dateien", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_DATEIEN = 144,

    /// <summary>Wawi Artikel Attribute Merkmale.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_146_AttributeMerkmale", Description = "Recht_Description_146_AttributeMerkmale", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_ATTRIBUTE = 146,

    /// <summary>Wawi Artikel Lieferanten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_148_Lieferanten", Description = "Recht_Description_148_Lieferanten", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_LIEFERANTEN = 148,

    /// <summary>Wawi Artikel Sonderpreise.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_149_Sonderpreise", Description = "Recht_Description_149_Sonderpreise", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_SONDERPREISE = 149,

    /// <summary>Wawi Artikel Verkaufskanäle.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_150_Verkaufskanaele", Description = "Recht_Description_150_Verkaufskanaele", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_VERKAUFSKANAELE = 150,

    /// <summary>Wawi Varkombi erstellen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_151_Varkombiserstellen", Description = "Recht_Description_151_Varkombiserstellen", Order = 0)]
    WAWI_ARTIKEL_VARKOMBISERSTELLEN = 151,

    /// <summary>Wawi Kategoriedetails.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_152_Kategoriedetails", Description = "Recht_Description_152_Kategoriedetails", Order = 0)]
    WAWI_ARTIKEL_KATEGORIEDETAILS = 152,

    /// <summary>Wawi Kategorie Beschreibungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_153_Beschreibungen", Description = "Recht_Description_153_Beschreibungen", Order = 0)]
    WAWI_ARTIKEL_KATEGORIEDETAILS_BESCHREIBUNGEN = 153,

    /// <summary>Wawi Kategorie Sichtbarkeit und Rabatt.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_154_SichtbarkeitundRabatt", Description = "Recht_Description_154_SichtbarkeitundRabatt", Order = 0)]
    WAWI_ARTIKEL_KATEGORIEDETAILS_SICHTBARKEIT_RABATT = 154,

    /// <summary>Wawi Kategoriedetails Onlineshops.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_155_Onlineshops", Description = "Recht_Description_155_Onlineshops", Order = 0)]
    WAWI_ARTIKEL_KATEGORIEDETAILS_WEBSHOPS = 155,

    /// <summary>Wawi Kategoriedetails Attribute.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_156_Attribute", Description = "Recht_Description_156_Attribute", Order = 0)]
    WAWI_ARTIKEL_KATEGORIEDETAILS_ATTRIBUTE = 156,

    /// <summary>Wawi Kategoriedetails Eigene Felder.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_157_EigeneFelder", Description = "Recht_Description_157_EigeneFelder", Order = 0)]
    WAWI_ARTIKEL_KATEGORIEDETAILS_EIGENEFELDER = 157,

    /// <summary>Wawi Kategoriedetails Bilder.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_158_Bilder", Description = "Recht_Description_158_Bilder", Order = 0)]
    WAWI_ARTIKEL_KATEGORIEDETAILS_BILDER = 158,

    /// <summary>Wawi Artikeldetails Einkaufspreise.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_159_Einkaufspreise", Description = "Recht_Description_159_Einkaufspreise", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_EINKAUFSPREISE = 159,

    /// <summary>Einkaufspreise einsehen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_160_Einsehen", Description = "Recht_Description_160_Einsehen", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_EINKAUFSPREISE_EINSEHEN = 160,

    /// <summary>Einkaufspreise bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_161_Bearbeiten", Description = "Recht_Description_161_Bearbeiten", Order = 0)]
    WAWI_ARTIKEL_ARTIKELDETAILS_EINKAUFSPREISE_EDITIEREN = 161,

    /// <summary>Wawi Artikeländerungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_162_Artikelaenderungen", Description = "Recht_Description_162_Artikelaenderungen", Order = 0)]
    WAWI_ARTIKEL_KATEGORIEDETAILS_ARTIKELAENDERUNGEN = 162,

    /// <summary>Wawi Wareneingang verwenden.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_163_Wareneingang", Description = "Recht_Description_163_Wareneingang", Order = 0)]
    WAWI_WARENEINGANG_VERWENDEN = 163,

    /// <summary>Wawi Korrekturbuchung verwenden.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_164_Korrekturbuchung", Description = "Recht_Description_164_Korrekturbuchung", Order = 0)]
    WAWI_KORREKTURBUCHUNG_VERWENDEN = 164,

    /// <summary>Wawi Seriennummern editieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_165_Seriennummerneditieren", Description = "Recht_Description_165_Seriennummerneditieren", Order = 0)]
    WAWI_ARTIKEL_SERIENNUMMERN_EDITIEREN = 165,

    /// <summary>Wawi Seriennummern löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_166_Seriennummernloeschen", Description = "Recht_Description_166_Seriennummernloeschen", Order = 0)]
    WAWI_ARTIKEL_SERIENNUMMERN_LOESCHEN = 166,

    /// <summary>MDE Boxen füllen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_167_Boxenfuellen", Description = "Recht_Description_167_Boxenfuellen", Order = 0)]
    MDE_BOXEN_FUELLEN = 167,

    /// <summary>Wawi Allgemein.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_168_Allgemein", Description = "Recht_Description_168_Allgemein", Order = 0)]
    WAWI_ALLGEMEIN = 168,

    /// <summary>Wawi Kategorien und Artikel verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_169_KategorienundArtikelverwalten", Description = "Recht_Description_169_KategorienundArtikelverwalten", Order = 0)]
    WAWI_KategorieUndArtikelVerwalten = 169,

    /// <summary>Wawi Wareneingänge durchführen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_170_Wareneingaengedurchfuehren", Description = "Recht_Description_170_Wareneingaengedurchfuehren", Order = 0)]
    WAWI_WareneingangErzeugen = 170,

    /// <summary>Wawi Lieferanten verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_171_Lieferantenverwalten", Description = "Recht_Description_171_Lieferantenverwalten", Order = 0)]
    WAWI_LieferantenVerwalten = 171,

    /// <summary>Wawi Kunden verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_172_Kundenverwalten", Description = "Recht_Description_172_Kundenverwalten", Order = 0)]
    WAWI_KundenVerwalten = 172,

    /// <summary>Wawi Listenansichten anpassen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_176_Listenansichtenanpassen", Description = "Recht_Description_176_Listenansichtenanpassen", Order = 0)]
    WAWI_ListenansichtenAnpassen = 176,

    /// <summary>Wawi Eigene Listenansichten anpassen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_177_EigeneListenansichtenanpassen", Description = "Recht_Description_177_EigeneListenansichtenanpassen", Order = 0)]
    WAWI_EigeneListenansichtenAnpassen = 177,

    /// <summary>Wawi Internetübertragung Abgleich.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_178_InternetuebertragungAbgleich", Description = "Recht_Description_178_InternetuebertragungAbgleich", Order = 0)]
    WAWI_Shopabgleich = 178,

    /// <summary>Wawi Datenbank importieren/exportieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_179_Datenbankimportierenexportieren", Description = "Recht_Description_179_Datenbankimportierenexportieren", Order = 0)]
    WAWI_BackupErstellenWiederherstellen = 179,

    /// <summary>Wawi eBay Abgleich.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_180_eBayAbgleich", Description = "Recht_Description_180_eBayAbgleich", Order = 0)]
    WAWI_EbayVerwalten = 180,

    /// <summary>Wawi Lieferantenbestellungen freigeben.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_181_Lieferantenbestellungenfreigeben", Description = "Recht_Description_181_Lieferantenbestellungenfreigeben", Order = 0)]
    WAWI_LieferantenBestellungFreigeben = 181,

    /// <summary>Wawi Statistik.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_182_Statistik", Description = "Recht_Description_182_Statistik", Order = 0)]
    WAWI_Statistik = 182,

    /// <summary>Wawi CYLATRO Ameise starten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_183_CYLATROAmeise", Description = "Recht_Description_183_CYLATROAmeise", Order = 0)]
    WAWI_AmeiseStarten = 183,

    /// <summary>Wawi Eingangsrechnungen Zahlung setzen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_185_ZahlungsetzenbeiEingangsrechnungen", Description = "Recht_Description_185_ZahlungsetzenbeiEingangsrechnungen", Order = 0)]
    WAWI_EingangsrechnungZahlung = 185,

    /// <summary>Wawi Listen exportieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_186_ListenexportierenumehralseineZeilekopieren", Description = "Recht_Description_186_ListenexportierenumehralseineZeilekopieren", Order = 0)]
    WAWI_ExportAusListenErlauben = 186,

    /// <summary>Wawi Einstellungen verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_187_Einstellungenverwalten", Description = "Recht_Description_187_Einstellungenverwalten", Order = 0)]
    WAWI_EinstellungenVerwalten = 187,

    /// <summary>Wawi Dashboard verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_188_Dashboardverwalten", Description = "Recht_Description_188_Dashboardverwalten", Order = 0)]
    WAWI_DashboardVerwalten = 188,

    /// <summary>Wawi Lieferantenbestellungen bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_189_Lieferantenbestellungennachtraeglichbearbeiten", Description = "Recht_Description_189_Lieferantenbestellungennachtraeglichbearbeiten", Order = 0)]
    WAWI_LieferantenbestellungenNachträglichBearbeiten = 189,

    /// <summary>Wawi Artikel löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_191_Artikelloeschen", Description = "Recht_Description_191_Artikelloeschen", Order = 0)]
    WAWI_ARTIKEL_ARTIKELLOESCHEN = 191,

    /// <summary>Wawi Kategorie löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_192_Kategorieloeschen", Description = "Recht_Description_192_Kategorieloeschen", Order = 0)]
    WAWI_ARTIKEL_KATEGORIELOESCHEN = 192,

    /// <summary>Wawi Mobiler Packtisch.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_193_MobilerPacktisch", Description = "Recht_Description_193_MobilerPacktisch", Order = 0)]
    WMS_WA_MobilerPacktisch = 193,

    /// <summary>Wawi Mahnwesen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_194_Mahnwesen", Description = "Recht_Description_194_Mahnwesen", Order = 0)]
    WAWI_MAHNWESEN = 194,

    /// <summary>Wawi Mahnstufen konfigurieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_195_Mahnstufenkonfigurieren", Description = "Recht_Description_195_Mahnstufenkonfigurieren", Order = 0)]
    WAWI_MAHNWESEN_MAHNSTUFEN_KONFIGURIEREN = 195,

    /// <summary>Wawi Mahnstopp setzen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_196_Mahnstoppsetzen", Description = "Recht_Description_196_Mahnstoppsetzen", Order = 0)]
    WAWI_MAHNWESEN_MAHNSTOPP_SETZEN = 196,

    /// <summary>Wawi Mahnungen erstellen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_197_Mahnungenerstellen", Description = "Recht_Description_197_Mahnungenerstellen", Order = 0)]
    WAWI_MAHNWESEN_MAHNUNG_ERSTELLEN = 197,

    /// <summary>MDE Sammelumlagerung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_198_SammelUmlagerung", Description = "Recht_Description_198_SammelUmlagerung", Order = 0)]
    MDE_MassenUmlagerung = 198,

    /// <summary>MDE Sammelumlagerung Lagerplatz komplett.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_199_KomplettenPlatzumlagern", Description = "Recht_Description_199_KomplettenPlatzumlagern", Order = 0)]
    MDE_MassenUmlagerung_KomplettenPlatz = 199,

    /// <summary>MDE Sammelumlagerung Wagen komplett.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_200_KomplettenUmlagerungswagenumlagern", Description = "Recht_Description_200_KomplettenUmlagerungswagenumlagern", Order = 0)]
    MDE_MassenUmlagerung_KomplettenWagen = 200,

    /// <summary>MDE Einlagerung komplett.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_201_KomplettenPlatzumlagern", Description = "Recht_Description_201_KomplettenPlatzumlagern", Order = 0)]
    MDE_Einlagerung_KomplettenPlatz = 201,

    /// <summary>Wawi Mahnwesen Mahnlauf.</summary>
    WAWI_MAHNWESEN_MAHNLAUF = 202,

    /// <summary>Wawi Mahnwesen Offene Posten.</summary>
    WAWI_MAHNWESEN_OFFENEPOSTEN = 203,

    /// <summary>Wawi Menüs.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_204_Menues", Description = "Recht_Description_204_Menues", Order = 0)]
    MENUE__Menüs = 204,

    /// <summary>Wawi Haupt CYLATRO Wawi.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_205_CYLATROWawi", Description = "Recht_Description_205_CYLATROWawi", Order = 0)]
    MENUE_Haupt_CYLATROWawi = 205,

    /// <summary>Wawi Menüs Datenbank.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_206_Datenbank", Description = "Recht_Description_206_Datenbank", Order = 0)]
    MENUE_CYLATROWawi_Datenbank = 206,

    /// <summary>Wawi Menüs CYLATRO Ameise.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_207_CYLATROAmeise", Description = "Recht_Description_207_CYLATROAmeise", Order = 0)]
    MENUE_CYLATROWawi_CYLATROAmeise = 207,

    /// <summary>Wawi Menüs CYLATRO Packtisch.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_208_CYLATROPacktisch", Description = "Recht_Description_208_CYLATROPacktisch", Order = 0)]
    MENUE_CYLATROWawi_CYLATROPacktisch = 208,

    /// <summary>Wawi Menüs Drucker.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_209_Drucker", Description = "Recht_Description_209_Drucker", Order = 0)]
    MENUE_CYLATROWawi_Drucker = 209,

    /// <summary>Wawi Menüs Artikel.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_210_Artikel", Description = "Recht_Description_210_Artikel", Order = 0)]
    MENUE_Artikel = 210,

    /// <summary>Wawi Menüs Artikel MHD.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_211_MindesthaltbarkeitsdatumMHD", Description = "Recht_Description_211_MindesthaltbarkeitsdatumMHD", Order = 0)]
    MENUE_Artikel_MHD = 211,

    /// <summary>Wawi Menüs Artikel Sonderpreise.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_212_Sonderpreise", Description = "Recht_Description_212_Sonderpreise", Order = 0)]
    MENUE_Artikel_Sonderpreise = 212,

    /// <summary>Wawi Menüs Artikel Bildgroessen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_213_Bildgroeßen", Description = "Recht_Description_213_Bildgroeßen", Order = 0)]
    MENUE_Artikel_Bildgroessen = 213,

    /// <summary>Wawi Menüs Artikel EAN.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_214_EAN", Description = "Recht_Description_214_EAN", Order = 0)]
    MENUE_Artikel_EAN = 214,

    /// <summary>Wawi Menüs Artikel Hersteller.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_215_Hersteller", Description = "Recht_Description_215_Hersteller", Order = 0)]
    MENUE_Artikel_Hersteller = 215,

    /// <summary>Wawi Menüs Artikel Warengruppen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_216_Warengruppen", Description = "Recht_Description_216_Warengruppen", Order = 0)]
    MENUE_Artikel_Warengruppen = 216,

    /// <summary>Wawi Menüs Artikel Einheiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_217_VerkaufsMaßeinheiten", Description = "Recht_Description_217_VerkaufsMaßeinheiten", Order = 0)]
    MENUE_Artikel_Einheiten = 217,

    /// <summary>Wawi Menüs Artikel Zustaende.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_218_Artikelzustaende", Description = "Recht_Description_218_Artikelzustaende", Order = 0)]
    MENUE_Artikel_Zustaende = 218,

    /// <summary>Wawi Menüs Artikel Lieferstatus.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_219_Lieferstatus", Description = "Recht_Description_219_Lieferstatus", Order = 0)]
    MENUE_Artikel_Lieferstatus = 219,

    /// <summary>Wawi Menüs Artikel Crossselling.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_220_CrossSellingGruppen", Description = "Recht_Description_220_CrossSellingGruppen", Order = 0)]
    MENUE_Artikel_Crossselling = 220,

    /// <summary>Wawi Menüs Artikel Konfigurationsgruppen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_221_Konfigurationsgruppen", Description = "Recht_Description_221_Konfigurationsgruppen", Order = 0)]
    MENUE_Artikel_Konfigurationsgruppen = 221,

    /// <summary>Wawi Menüs Artikel EigeneFelder.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_222_EigeneFelder", Description = "Recht_Description_222_EigeneFelder", Order = 0)]
    MENUE_Artikel_EigeneFelder = 222,

    /// <summary>Wawi Menüs Attribute.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_223_Attribute", Description = "Recht_Description_223_Attribute", Order = 0)]
    MENUE_Artikel_Attribute = 223,

    /// <summary>Wawi Menüs Merkmale.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_224_Merkmale", Description = "Recht_Description_224_Merkmale", Order = 0)]
    MENUE_Artikel_Merkmale = 224,

    /// <summary>Wawi Menüs Lager.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_225_Lager", Description = "Recht_Description_225_Lager", Order = 0)]
    MENUE_Lager = 225,

    /// <summary>Wawi Menüs Lager Wareneingangshistorie.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_226_Wareneingangshistorie", Description = "Recht_Description_226_Wareneingangshistorie", Order = 0)]
    MENUE_Lager_Wareneingangshistorie = 226,

    /// <summary>Wawi Menüs Lager Wareneingang.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_227_Wareneingang", Description = "Recht_Description_227_Wareneingang", Order = 0)]
    MENUE_Lager_Wareneingang = 227,

    /// <summary>Wawi Menüs Lager KorrekturUmbuchung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_228_KorrekturUmbuchung", Description = "Recht_Description_228_KorrekturUmbuchung", Order = 0)]
    MENUE_Lager_Korrekturbuchung = 228,

    /// <summary>Wawi Menüs Lager Inventur.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_229_Inventur", Description = "Recht_Description_229_Inventur", Order = 0)]
    MENUE_Lager_Inventur = 229,

    /// <summary>Wawi Menüs Lagerbewertung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_230_Lagerbewertung", Description = "Recht_Description_230_Lagerbewertung", Order = 0)]
    MENUE_Lager_Lagerbewertung = 230,

    /// <summary>Wawi Menüs Lager Einstellungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_231_Lager", Description = "Recht_Description_231_Lager", Order = 0)]
    MENUE_Lager_Lagereinstellung = 231,

    /// <summary>Wawi Menüs Kunden.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_232_Kunden", Description = "Recht_Description_232_Kunden", Order = 0)]
    MENUE_Kunden = 232,

    /// <summary>Wawi Menüs Kunden Kontodaten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_233_Kontodaten", Description = "Recht_Description_233_Kontodaten", Order = 0)]
    MENUE_Kunden_Kontodaten = 233,

    /// <summary>Wawi Menüs Kunden Kundengruppe.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_234_Kundengruppen", Description = "Recht_Description_234_Kundengruppen", Order = 0)]
    MENUE_Kunden_Kundengruppe = 234,

    /// <summary>Wawi Menüs Kunden Kundenkategorien.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_235_Kundenkategorien", Description = "Recht_Description_235_Kundenkategorien", Order = 0)]
    MENUE_Kunden_Kundenkategorien = 235,

    /// <summary>Wawi Menüs Kunden Doublettenerkennung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_236_Doublettenerkennung", Description = "Recht_Description_236_Doublettenerkennung", Order = 0)]
    MENUE_Kunden_Doublettenerkennung = 236,

    /// <summary>Wawi Menüs Verkauf.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_237_Verkauf", Description = "Recht_Description_237_Verkauf", Order = 0)]
    MENUE_VERKAUF = 237,

    /// <summary>Wawi Menüs Verkauf Abonnements.</summary>
    MENUE_VERKAUF_Abonnements = 238,

    /// <summary>Wawi Menüs Verkauf Fällige Abonnements.</summary>
    MENUE_VERKAUF_FaelligeAbos = 239,

    /// <summary>Wawi Menüs Verkauf Preisliste.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_240_Preisliste", Description = "Recht_Description_240_Preisliste", Order = 0)]
    MENUE_VERKAUF_Preisliste = 240,

    /// <summary>Wawi Menüs Verkauf XML-Import.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_241_Auftraegexml", Description = "Recht_Description_241_Auftraegexml", Order = 0)]
    MENUE_VERKAUF_XMLIMport = 241,

    /// <summary>Wawi Menüs Verkauf Auftragsattribute.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_242_Auftragsattribute", Description = "Recht_Description_242_Auftragsattribute", Order = 0)]
    MENUE_VERKAUF_Auftragsattribute = 242,

    /// <summary>Wawi Menüs Verkauf Auftragsfarben.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_243_Auftragsfarben", Description = "Recht_Description_243_Auftragsfarben", Order = 0)]
    MENUE_VERKAUF_Auftragsfarben = 243,

    /// <summary>Wawi Menüs Zahlungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_244_Zahlungen", Description = "Recht_Description_244_Zahlungen", Order = 0)]
    MENUE_ZAHLUNGEN = 244,

    /// <summary>Wawi Menüs Zahlungen Offene Posten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_245_OffenePosten", Description = "Recht_Description_245_OffenePosten", Order = 0)]
    MENUE_ZAHLUNGEN_OffenePosten = 245,

    /// <summary>Wawi Menüs Zahlungen Zahlungsabgleich.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_246_Zahlungsabgleich", Description = "Recht_Description_246_Zahlungsabgleich", Order = 0)]
    MENUE_ZAHLUNGEN_Zahlungsabgleich = 246,

    /// <summary>Wawi Menüs Zahlungen Mahnlauf.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_247_Mahnlauf", Description = "Recht_Description_247_Mahnlauf", Order = 0)]
    MENUE_ZAHLUNGEN_Mahnlauf = 247,

    /// <summary>Wawi Menüs Zahlungen Buchungsdaten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_248_Buchungsdatenveraltet", Description = "Recht_Description_248_Buchungsdatenveraltet", Order = 0)]
    MENUE_ZAHLUNGEN_Buchungsdaten = 248,

    /// <summary>Wawi Menüs Zahlungen Zahlungsarten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_249_Zahlungsarten", Description = "Recht_Description_249_Zahlungsarten", Order = 0)]
    MENUE_ZAHLUNGEN_Zahlungsarten = 249,

    /// <summary>Wawi Menüs Zahlungen Mahnstufen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_250_Mahnstufen", Description = "Recht_Description_250_Mahnstufen", Order = 0)]
    MENUE_ZAHLUNGEN_Mahnstufen = 250,

    /// <summary>Wawi Menüs Versand.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_251_Versand", Description = "Recht_Description_251_Versand", Order = 0)]
    MENUE_VERSAND = 251,

    /// <summary>Wawi Menüs Versand Versandlistendruck.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_252_Versandlistendruck", Description = "Recht_Description_252_Versandlistendruck", Order = 0)]
    MENUE_VERSAND_Versandlistendruck = 252,

    /// <summary>Wawi Menüs Versand Versandarten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_253_Versandarten", Description = "Recht_Description_253_Versandarten", Order = 0)]
    MENUE_VERSAND_Versandarten = 253,

    /// <summary>Wawi Menüs Versand Versandklassen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_254_Versandklassen", Description = "Recht_Description_254_Versandklassen", Order = 0)]
    MENUE_VERSAND_Versandklassen = 254,

    /// <summary>Wawi Menüs Versand Packtisch WMS Ausgabe.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_255_PacktischWMSAusgabe", Description = "Recht_Description_255_PacktischWMSAusgabe", Order = 0)]
    MENUE_VERSAND_PacktischWMSAusgabe = 255,

    /// <summary>Wawi Menüs Versand CYLATRO Shipping.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_256_CYLATROShippingLabels", Description = "Recht_Description_256_CYLATROShippingLabels", Order = 0)]
    MENUE_VERSAND_CYLATROShipping = 256,

    /// <summary>Wawi Menüs Versand und Retouren Versand Versanddatenexport.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_257_VersanddatenExport", Description = "Recht_Description_257_VersanddatenExport", Order = 0)]
    MENUE_VERSAND_Versanddatenexport = 257,

    /// <summary>Wawi Menüs Versand Versanddatenimport.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_258_VersanddatenImport", Description = "Recht_Description_258_VersanddatenImport", Order = 0)]
    MENUE_VERSAND_Versanddatenimport = 258,

    /// <summary>Wawi Menüs Retouren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_259_Retouren", Description = "Recht_Description_259_Retouren", Order = 0)]
    MENUE_RETOUREN = 259,

    /// <summary>Wawi Menüs Retouren Seriennummern.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_260_Seriennummern", Description = "Recht_Description_260_Seriennummern", Order = 0)]
    MENUE_RETOUREN_Seriennummern = 260,

    /// <summary>Wawi Menüs Retouren Gruende.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_261_Gruende", Description = "Recht_Description_261_Gruende", Order = 0)]
    MENUE_RETOUREN_Gruende = 261,

    /// <summary>Wawi Menüs Retouren Status.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_262_Status", Description = "Recht_Description_262_Status", Order = 0)]
    MENUE_RETOUREN_Status = 262,

    /// <summary>Wawi Menüs Marktplaetze.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_263_Marktplaetze", Description = "Recht_Description_263_Marktplaetze", Order = 0)]
    MENUE_Marktplaetze = 263,

    /// <summary>Wawi Menüs Marktplaetze Amazon.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_264_Amazon", Description = "Recht_Description_264_Amazon", Order = 0)]
    MENUE_Marktplaetze_Amazon = 264,

    /// <summary>Wawi Menüs Marktplaetze Amazon Konten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_265_KontenAnbindung", Description = "Recht_Description_265_KontenAnbindung", Order = 0)]
    MENUE_Marktplaetze_Amazon_Konten = 265,

    /// <summary>Wawi Menüs Marktplaetze Amazon Amazonlister.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_266_AmazonLister", Description = "Recht_Description_266_AmazonLister", Order = 0)]
    MENUE_Marktplaetze_Amazon_Amazonlister = 266,

    /// <summary>Wawi Menüs Marktplaetze Vairationen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_267_Variationen", Description = "Recht_Description_267_Variationen", Order = 0)]
    MENUE_Marktplaetze_Amazon_Amazonlister_Variationen = 267,

    /// <summary>Wawi Menüs Marktplaetze Variationswerte.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_268_Varationswerte", Description = "Recht_Description_268_Varationswerte", Order = 0)]
    MENUE_Marktplaetze_Amazon_Amazonlister_Variationswerte = 268,

    /// <summary>Wawi Menüs Marktplaetze Zuordnung enfernen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_269_Zuordnungenentfernen", Description = "Recht_Description_269_Zuordnungenentfernen", Order = 0)]
    MENUE_Marktplaetze_Amazon_Amazonlister_Zuordnungenentfernen = 269,

    /// <summary>Wawi Menüs Marktplaetze Amazon Produktkategorie.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_270_VorauswahlProduktkategorien", Description = "Recht_Description_270_VorauswahlProduktkategorien", Order = 0)]
    MENUE_Marktplaetze_Amazon_Amazonlister_Produktkategorien = 270,

    /// <summary>Wawi Menüs Marktplaetze eBay.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_271_eBay", Description = "Recht_Description_271_eBay", Order = 0)]
    MENUE_Marktplaetze_ebay = 271,

    /// <summary>Wawi Menüs Marktplaetze eBay Konten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_272_KontenAnbindung", Description = "Recht_Description_272_KontenAnbindung", Order = 0)]
    MENUE_Marktplaetze_ebay_Konten = 272,

    /// <summary>Wawi Menüs Marktplaetze eBay Angebotsimport.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_273_Angebotsimport", Description = "Recht_Description_273_Angebotsimport", Order = 0)]
    MENUE_Marktplaetze_ebay_Angebotsimport = 273,

    /// <summary>Wawi Menüs Marktplaetze eBay Angebotsvorlagen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_274_GlobaleAngebotsvorlagen", Description = "Recht_Description_274_GlobaleAngebotsvorlagen", Order = 0)]
    MENUE_Marktplaetze_ebay_Angebotsvorlagen = 274,

    /// <summary>Wawi Menüs Marktplaetze eBay Designvorlagen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_275_Designvorlagen", Description = "Recht_Description_275_Designvorlagen", Order = 0)]
    MENUE_Marktplaetze_ebay_Designvorlagen = 275,

    /// <summary>Wawi Menüs Marktplaetze eBay Bewertungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_276_AutomBewertungen", Description = "Recht_Description_276_AutomBewertungen", Order = 0)]
    MENUE_Marktplaetze_ebay_Bewertungen = 276,

    /// <summary>Wawi Menüs Marktplaetze eBay Logbuch.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_277_eBayLogbuch", Description = "Recht_Description_277_eBayLogbuch", Order = 0)]
    MENUE_Marktplaetze_ebay_Logbuch = 277,

    /// <summary>Wawi Menüs Onlineshop.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_278_Onlineshop", Description = "Recht_Description_278_Onlineshop", Order = 0)]
    MENUE_Onlineshop = 278,

    /// <summary>Wawi Menüs Onlineshop Anbindung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_279_OnlineshopAnbindung", Description = "Recht_Description_279_OnlineshopAnbindung", Order = 0)]
    MENUE_Onlineshop_Anbindung = 279,

    /// <summary>Wawi Menüs Onlineshop Bestellungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_280_Bestellungen", Description = "Recht_Description_280_Bestellungen", Order = 0)]
    MENUE_Onlineshop_Bestellungen = 280,

    /// <summary>Wawi Menüs Onlineshop Neukunden.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_281_Neukunden", Description = "Recht_Description_281_Neukunden", Order = 0)]
    MENUE_Onlineshop_Neukunden = 281,

    /// <summary>Wawi Menüs Onlineshop Verfügbarkeitsanfragen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_282_Verfuegbarkeitsanfragen", Description = "Recht_Description_282_Verfuegbarkeitsanfragen", Order = 0)]
    MENUE_Onlineshop_Verfuegbarkeitsanfragen = 282,

    /// <summary>Wawi Menüs Onlineshop Abgleich.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_283_OnlineshopAbgleich", Description = "Recht_Description_283_OnlineshopAbgleich", Order = 0)]
    MENUE_Onlineshop_Abgleich = 283,

    /// <summary>Wawi Menüs Onlineshop Komplettabgleich.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_284_Komplettabgleich", Description = "Recht_Description_284_Komplettabgleich", Order = 0)]
    MENUE_Onlineshop_Komplettabgleich = 284,

    /// <summary>Wawi Menüs Onlineshop Sortimentstransfer.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_285_Sortimentstransfer", Description = "Recht_Description_285_Sortimentstransfer", Order = 0)]
    MENUE_Onlineshop_Sortimentstransfer = 285,

    /// <summary>Wawi Menüs Onlineshop Downloaddateien.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_286_Downloaddateien", Description = "Recht_Description_286_Downloaddateien", Order = 0)]
    MENUE_Onlineshop_Downloaddateien = 286,

    /// <summary>Wawi Menüs Admin.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_287_Admin", Description = "Recht_Description_287_Admin", Order = 0)]
    MENUE_Admin = 287,

    /// <summary>Wawi Menüs Admin Firmen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_288_FirmenEMailEinstellungen", Description = "Recht_Description_288_FirmenEMailEinstellungen", Order = 0)]
    MENUE_Admin_Firmen = 288,

    /// <summary>Wawi Menüs Admin Benutzer.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_289_BenutzerRechte", Description = "Recht_Description_289_BenutzerRechte", Order = 0)]
    MENUE_Admin_Benutzer = 289,

    /// <summary>Wawi Menüs Admin Globale.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_290_GlobaleEinstellungen", Description = "Recht_Description_290_GlobaleEinstellungen", Order = 0)]
    MENUE_Admin_Globale = 290,

    /// <summary>Wawi Menüs Admin Allgemeine.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_291_AllgemeineEinstellungen", Description = "Recht_Description_291_AllgemeineEinstellungen", Order = 0)]
    MENUE_Admin_Allgemeine = 291,

    /// <summary>Wawi Menüs Admin Länder.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_292_Laender", Description = "Recht_Description_292_Laender", Order = 0)]
    MENUE_Admin_Laender = 292,

    /// <summary>Wawi Menüs Admin PLZ.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_293_Postleitzahlen", Description = "Recht_Description_293_Postleitzahlen", Order = 0)]
    MENUE_Admin_PLZ = 293,

    /// <summary>Wawi Menüs Admin Sprachen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_294_Sprachen", Description = "Recht_Description_294_Sprachen", Order = 0)]
    MENUE_Admin_Sprachen = 294,

    /// <summary>Wawi Menüs Admin Waehrungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_295_Waehrungen", Description = "Recht_Description_295_Waehrungen", Order = 0)]
    MENUE_Admin_Waehrungen = 295,

    /// <summary>Wawi Menüs Admin Nummernkreisen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_296_Nummernkreise", Description = "Recht_Description_296_Nummernkreise", Order = 0)]
    MENUE_Admin_Nummernkreise = 296,

    /// <summary>Wawi Menüs Admin Globale Textbausteine.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_297_GlobaleTextbausteine", Description = "Recht_Description_297_GlobaleTextbausteine", Order = 0)]
    MENUE_Admin_GLobaleTextbausteine = 297,

    /// <summary>Wawi Menüs Admin Steuern-Übersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_298_Steuern", Description = "Recht_Description_298_Steuern", Order = 0)]
    MENUE_Admin_Steuern = 298,

    /// <summary>Wawi Menüs Admin Steuer-Verwaltung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_299_Steuerverwaltung", Description = "Recht_Description_299_Steuerverwaltung", Order = 0)]
    MENUE_Admin_Steuerverwaltung = 299,

    /// <summary>Wawi Menüs Admin Steuerklassen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_300_Steuerklassen", Description = "Recht_Description_300_Steuerklassen", Order = 0)]
    MENUE_Admin_Steuerklassen = 300,

    /// <summary>Wawi Menüs Admin Steuerschlüssel.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_301_Steuerschluesel", Description = "Recht_Description_301_Steuerschluesel", Order = 0)]
    MENUE_Admin_Steuerschluessel = 301,

    /// <summary>Wawi Menüs Admin Vorlagen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_302_DruckEMailExportVorlagen", Description = "Recht_Description_302_DruckEMailExportVorlagen", Order = 0)]
    MENUE_Admin_Vorlagen = 302,

    /// <summary>Wawi Menüs Admin Ausgabeptionenveraltet.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_303_Ausgabeoptionenveraltet", Description = "Recht_Description_303_Ausgabeoptionenveraltet", Order = 0)]
    MENUE_Admin_AusgabeoptionenVeraltet = 303,

    /// <summary>Wawi Menüs Admin PreiseundSteuerdarstellung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_304_PreisSteuerdarstellung", Description = "Recht_Description_304_PreisSteuerdarstellung", Order = 0)]
    MENUE_Admin_PreiseSteuerdarstellung = 304,

    /// <summary>Wawi Menüs Admin Nachrichtenvorlagen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_305_NachrichtenVorlagen", Description = "Recht_Description_305_NachrichtenVorlagen", Order = 0)]
    MENUE_Admin_Nachrichtenvorlagen = 305,

    /// <summary>Wawi Menüs Admin Formulartexte.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_306_Formulartexte", Description = "Recht_Description_306_Formulartexte", Order = 0)]
    MENUE_Admin_Formulartexte = 306,

    /// <summary>Wawi Menüs Admin Workflows.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_307_CYLATROWorkflows", Description = "Recht_Description_307_CYLATROWorkflows", Order = 0)]
    MENUE_Admin_Workflows = 307,

    /// <summary>Wawi Menüs Admin Worker.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_308_JTLWORKER", Description = "Recht_Description_308_JTLWORKER", Order = 0)]
    MENUE_Admin_Worker = 308,

    /// <summary>Wawi Menüs Admin Hintergundprozesse.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_309_Hintergrundprozesse", Description = "Recht_Description_309_Hintergrundprozesse", Order = 0)]
    MENUE_Admin_Hintergrundprozesse = 309,

    /// <summary>Wawi Menüs Admin Listenansichtenveraltet.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_310_Listenansichtenveraltet", Description = "Recht_Description_310_Listenansichtenveraltet", Order = 0)]
    MENUE_Admin_Listenansichten = 310,

    /// <summary>MDE Sammelumlagerung Lagerplatz direkt.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_311_DirekteUmlagerunginanderesLager", Description = "Recht_Description_311_DirekteUmlagerunginanderesLager", Order = 0)]
    MDE_MassenUmlagerung_Lager_Direkt = 311,

    /// <summary>MDE Sammelumlagerung Lagerplatz über Strecke.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_312_UmlagerunginanderesLagerueberStreckenlager", Description = "Recht_Description_312_UmlagerunginanderesLagerueberStreckenlager", Order = 0)]
    MDE_MassenUmlagerung_Lager_Strecke = 312,

    /// <summary>Wawi Menüs Admin Logbuch.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_313_CYLATROWawiLogbuch", Description = "Recht_Description_313_CYLATROWawiLogbuch", Order = 0)]
    MENUE_Admin_Logbuch = 313,

    /// <summary>Wawi Menüs Hilfe.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_314_HilfeLizenzen", Description = "Recht_Description_314_HilfeLizenzen", Order = 0)]
    MENUE_HILFE = 314,

    /// <summary>Wawi Menüs Hilfe Lizenzen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_315_Lizenz", Description = "Recht_Description_315_Lizenz", Order = 0)]
    MENUE_HILFE_Lizenzen = 315,

    /// <summary>CYLATRO Packtisch Hauptknoten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_316_CYLATROPacktisch", Description = "Recht_Description_316_CYLATROPacktisch", Order = 0)]
    PACHTISCH_Hauptknoten_NurLabel = 316,

    /// <summary>Packtisch Auftrag verpacken.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_317_Auftragverpacken", Description = "Recht_Description_317_Auftragverpacken", Order = 0)]
    PACKTISCH_AUFTRAGVERPACKEN = 317,

    /// <summary>Packtisch Auftrag verpacken - Paket hinzufügen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_318_Pakethinzufuegen", Description = "Recht_Description_318_Pakethinzufuegen", Order = 0)]
    PACKTISCH_AUFTRAGVERPACKEN_PAKETHINZUFUEGEN = 318,

    /// <summary>CYLATRO Packtisch Retouren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_319_Retouren", Description = "Recht_Description_319_Retouren", Order = 0)]
    PACKTISCH_RETOUREN = 319,

    /// <summary>Packtisch Retouren Korrekturbetrag.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_320_Korrekturbetragbearbeiten", Description = "Recht_Description_320_Korrekturbetragbearbeiten", Order = 0)]
    PACKTISCH_RETOUREN_KORREKTURBETRAG = 320,

    /// <summary>Packtisch Retouren Status setzen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_321_Statussetzen", Description = "Recht_Description_321_Statussetzen", Order = 0)]
    PACKTISCH_RETOUREN_STATUSSETZEN = 321,

    /// <summary>MDE Artikelzustand.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_322_Artikelzustand", Description = "Recht_Description_322_Artikelzustand", Order = 0)]
    MDE_ARTIKELZUSTAND = 322,

    /// <summary>Wawi Manuelle Workflowausführung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_323_ManuelleWorkflowausfuehrung", Description = "Recht_Description_323_ManuelleWorkflowausfuehrung", Order = 0)]
    WORKFLOW_MANUELL = 323,

    /// <summary>Wawi CRM Retouren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_324_Retouren", Description = "Recht_Description_324_Retouren", Order = 0)]
    RETOUREN_FUNKTIONEN = 324,

    /// <summary>Wawi CRM Rechnungskorrektur erstellen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_325_Rechnungskorrekturerstellen", Description = "Recht_Description_325_Rechnungskorrekturerstellen", Order = 0)]
    RETOUREN_Rechnungskorrektur_Erstellen = 325,

    /// <summary>Wawi CRM Umtauschauftrag erstellen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_326_Umtauschauftragerstellen", Description = "Recht_Description_326_Umtauschauftragerstellen", Order = 0)]
    RETOUREN_Umtauschauftrag_Erstellen = 326,

    /// <summary>Wawi Zahlungsabgleich.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_327_Zahlungsabgleich", Description = "Recht_Description_327_Zahlungsabgleich", Order = 0)]
    ZAHLUNGSABGLEICH = 327,

    /// <summary>Wawi Zahlungsabgleich anlegen/bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_328_Zahlungsanbieteranlegenbearbeiten", Description = "Recht_Description_328_Zahlungsanbieteranlegenbearbeiten", Order = 0)]
    ZAHLUNGSABGLEICH_Zahlungsanbieter_Anlegen_Bearbeiten = 328,

    /// <summary>Wawi Zahlungsabgleich Konten abgleichen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_329_Kontenabgleichen", Description = "Recht_Description_329_Kontenabgleichen", Order = 0)]
    ZAHLUNGSABGLEICH_Konten_Abgleichen = 329,

    /// <summary>Wawi Zahlungsabgleich Umsätze einsehen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_330_Umsaetzeeinsehen", Description = "Recht_Description_330_Umsaetzeeinsehen", Order = 0)]
    ZAHLUNGSABGLEICH_Zahlungen_Einsehen = 330,

    /// <summary>Wawi Zahlungsabgleich Zahlungen bearbeiten/zuweisen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_331_Zahlungenbearbeitenzuweisen", Description = "Recht_Description_331_Zahlungenbearbeitenzuweisen", Order = 0)]
    ZAHLUNGSABGLEICH_Zahlungen_Bearbeiten_Zuweisen = 331,

    /// <summary>Wawi Zahlungsabgleich Eingänge einsehen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_332_Eingaengeeinsehen", Description = "Recht_Description_332_Eingaengeeinsehen", Order = 0)]
    ZAHLUNGSABGLEICH_Umsaetze_Eingang_Einsehen = 332,

    /// <summary>Wawi Zahlung setzen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_333_Zahlungsetzen", Description = "Recht_Description_333_Zahlungsetzen", Order = 0)]
    WAWI_ZAHLUNG_SETZEN = 333,

    /// <summary>Wawi Rückhaltegründe.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_334_Rueckhaltegruende", Description = "Recht_Description_334_Rueckhaltegruende", Order = 0)]
    MENUE_Versand_Rueckhaltegruende = 334,

    /// <summary>Wawi Retouren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_335_Retouren", Description = "Recht_Description_335_Retouren", Order = 0)]
    WMS_RETOUREN = 335,

    /// <summary>Wawi Retouren Korrekturbetrag.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_336_Korrekturbetragbearbeiten", Description = "Recht_Description_336_Korrekturbetragbearbeiten", Order = 0)]
    WMS_RETOUREN_KORREKTURBETRAG = 336,

    /// <summary>Wawi Retouren Status setzen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_337_Statussetzen", Description = "Recht_Description_337_Statussetzen", Order = 0)]
    WMS_RETOUREN_STATUSSETZEN = 337,

    /// <summary>Wawi Retouren Ersatzauftrag anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_338_Ersatzauftraganlegen", Description = "Recht_Description_338_Ersatzauftraganlegen", Order = 0)]
    WMS_RETOUREN_ERSATZAUFTRAG = 338,

    /// <summary>Packtisch Retouren Ersatzauftrag anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_338_Ersatzauftraganlegen", Description = "Recht_Description_338_Ersatzauftraganlegen", Order = 0)]
    PACKTISCH_RETOUREN_ERSATZAUFTRAG = 338,

    /// <summary>Wawi Ersatzauftrag anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_339_Ersatzauftraganlegen", Description = "Recht_Description_339_Ersatzauftraganlegen", Order = 0)]
    WMS_Ersatzauftraganlegen = 339,

    /// <summary>Wawi Toolbar Artikelübersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_340_Artikeluebersicht", Description = "Recht_Description_340_Artikeluebersicht", Order = 0)]
    WAWI_TOOLBAR_Artikeluebersicht = 340,

    /// <summary>Wawi Toolbar Einkaufsübersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_341_Beschaffungsuebersicht", Description = "Recht_Description_341_Beschaffungsuebersicht", Order = 0)]
    WAWI_TOOLBAR_Einkaufsuebersicht = 341,

    /// <summary>Wawi Toobar Lagerübersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_342_Lageruebersicht", Description = "Recht_Description_342_Lageruebersicht", Order = 0)]
    WAWI_TOOLBAR_Lageruebersicht = 342,

    /// <summary>Wawi Toobar Kundenübersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_343_Kundenuebersicht", Description = "Recht_Description_343_Kundenuebersicht", Order = 0)]
    WAWI_TOOLBAR_Kundenuebersicht = 343,

    /// <summary>Wawi zeigt Menüpunkt Verkauf je nach Benutzerrecht an.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_344_Verkaufsuebersicht", Description = "Recht_Description_344_Verkaufsuebersicht", Order = 0)]
    WAWI_TOOLBAR_Verkaufsuebersicht = 344,

    /// <summary>Wawi Toobar Zahlungsübersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_345_Zahlungen", Description = "Recht_Description_345_Zahlungen", Order = 0)]
    WAWI_TOOLBAR_Zahlungen = 345,

    /// <summary>Wawi Toolbar Versandübersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_346_Versanduebersicht", Description = "Recht_Description_346_Versanduebersicht", Order = 0)]
    WAWI_TOOLBAR_Versanduebersicht = 346,

    /// <summary>Wawi Toolbar Retourenübersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_347_Retourenuebersicht", Description = "Recht_Description_347_Retourenuebersicht", Order = 0)]
    WAWI_TOOLBAR_Retourenuebersicht = 347,

    /// <summary>Wawi Toolbar Marktplatzübersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_348_Marktplatzuebersicht", Description = "Recht_Description_348_Marktplatzuebersicht", Order = 0)]
    WAWI_TOOLBAR_Marktplatzuebersicht = 348,

    /// <summary>Wawi Toolbar Onlineshop.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_349_Onlineshop", Description = "Recht_Description_349_Onlineshop", Order = 0)]
    WAWI_TOOLBAR_Onlineshop = 349,

    /// <summary>Wawi Toolbar Statistik.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_350_Statistik", Description = "Recht_Description_350_Statistik", Order = 0)]
    WAWI_TOOLBAR_Statistik = 350,

    /// <summary>Wawi Toolbar nur für Benutzergruppen &lt; Gruppe Mitarbeiter sichtbar.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_352_Toolbar", Description = "Recht_Description_352_Toolbar", Order = 0)]
    WAWI_TOOLBAR = 352,

    /// <summary>MDE Nachschub.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_353_Nachschub", Description = "Recht_Description_353_Nachschub", Order = 0)]
    MDE_NACHSCHUB = 353,

    /// <summary>Wawi Zahlungsabgleich Zahlungsausgang einsehen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_354_Zahlungsausgangeinsehen", Description = "Recht_Description_354_Zahlungsausgangeinsehen", Order = 0)]
    ZAHLUNGSABGLEICH_Zahlungsausgang_Einsehen = 354,

    /// <summary>Wawi Zahlungsabgleich Zahlungsausgang bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_355_Zahlungsausgangbearbeiten", Description = "Recht_Description_355_Zahlungsausgangbearbeiten", Order = 0)]
    ZAHLUNGSABGLEICH_Zahlungsausgang_Bearbeiten = 355,

    /// <summary>Wawi Zahlungsabgleich Zahlungsausgang senden.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_356_Zahlungsausgangsenden", Description = "Recht_Description_356_Zahlungsausgangsenden", Order = 0)]
    ZAHLUNGSABGLEICH_Zahlungsausgang_Senden = 356,

    /// <summary>Wawi Artikel auf Einkaufsliste setzen.</summary>
    WAWI_ARTIKEL_AUF_EINKAUFSLISTE = 357,

    /// <summary>Wawi Artikelübersicht Workflows.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_358_ManuelleWorkflows", Description = "Recht_Description_358_ManuelleWorkflows", Order = 0)]
    WAWI_ARTIKEL_WORKFLOWS = 358,

    /// <summary>Wawi Toobar Artikel anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_359_Artikelanlegen", Description = "Recht_Description_359_Artikelanlegen", Order = 0)]
    WAWI_ARTIKEL_ANLEGEN = 359,

    /// <summary>Wawi Toolbar Artikel kopiereneinfügen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_360_Artikelkopiereneinfuegen", Description = "Recht_Description_360_Artikelkopiereneinfuegen", Order = 0)]
    WAWI_ARTIKEL_BEARBEITEN = 360,

    /// <summary>Wawi Toomlbar Artikel duplizieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_361_Artikelduplizieren", Description = "Recht_Description_361_Artikelduplizieren", Order = 0)]
    WAWI_ARTIKEL_DUPLIZIEREN = 361,

    /// <summary>Wawi Toolbar Artikel aktiv/inaktiv setzen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_362_AktivInaktivsetzen", Description = "Recht_Description_362_AktivInaktivsetzen", Order = 0)]
    WAWI_ARTIKEL_AKTIV_INAKTIV = 362,

    /// <summary>Wawi Toolbar Kategorie anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_363_Kategorieanlegen", Description = "Recht_Description_363_Kategorieanlegen", Order = 0)]
    WAWI_ARTIKEL_KATEGORIE_ANLEGEN = 363,

    /// <summary>Wawi Toomlbar Kategoriedetails öffnen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_364_Kategoriedetailsoeffnen", Description = "Recht_Description_364_Kategoriedetailsoeffnen", Order = 0)]
    WAWI_ARTIKEL_KATEGORIE_BEARBEITEN = 364,

    /// <summary>Wawi Toolbar Artikelverwaltung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_365_Artikelverwaltung", Description = "Recht_Description_365_Artikelverwaltung", Order = 0)]
    WAWI_ARTIKEL_UEBERSICHT_365 = 365,

    /// <summary>Wawi Toolbar Artikelbestand.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_366_Artikelbestand", Description = "Recht_Description_366_Artikelbestand", Order = 0)]
    WAWI_ARTIKEL_UEBERSICHT_BESTAND = 366,

    /// <summary>Wawi Toolbar Lieferanten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_367_Lieferanten", Description = "Recht_Description_367_Lieferanten", Order = 0)]
    WAWI_ARTIKEL_UEBERSICHT_Lieferanten = 367,

    /// <summary>Wawi Toolbar Preise.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_368_Preise", Description = "Recht_Description_368_Preise", Order = 0)]
    WAWI_ARTIKEL_UEBERSICHT_Preise = 368,

    /// <summary>Wawi Toolbar VerknüpfteArtikel.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_369_VerknuepfteArtikel", Description = "Recht_Description_369_VerknuepfteArtikel", Order = 0)]
    WAWI_ARTIKEL_UEBERSICHT_Verknuepfte_Artikel = 369,

    /// <summary>Wawi Toolbar eBayVorlage.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_370_eBayVorlagen", Description = "Recht_Description_370_eBayVorlagen", Order = 0)]
    WAWI_ARTIKEL_UEBERSICHT_Ebay = 370,

    /// <summary>Wawi Toolbar Attribute Merkmale.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_371_AttributeMerkmale", Description = "Recht_Description_371_AttributeMerkmale", Order = 0)]
    WAWI_ARTIKEL_UEBERSICHT_Attribute_Merkmale = 371,

    /// <summary>Artikelzeile nur mit diesem Recht in den Gesamtsummen berücksichtigen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_372_Gesamtsummenanzeigen", Description = "Recht_Description_372_Gesamtsummenanzeigen", Order = 0)]
    WAWI_VERKAUF_GESAMTSUMMEN_ANZEIGEN = 372,

    /// <summary>Aufträge anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_373_Auftraegeanlegen", Description = "Recht_Description_373_Auftraegeanlegen", Order = 0)]
    AUFTRÄGE_ANLEGEN = 373,

    /// <summary>Aufträge bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_374_Auftraegebearbeiten", Description = "Recht_Description_374_Auftraegebearbeiten", Order = 0)]
    AUFTRÄGE_BEARBEITEN = 374,

    /// <summary>Aufträge löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_375_Auftraegeloeschen", Description = "Recht_Description_375_Auftraegeloeschen", Order = 0)]
    AUFTRÄGE_LÖSCHEN = 375,

    /// <summary>Aufträge duplizieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_376_Auftraegeduplizieren", Description = "Recht_Description_376_Auftraegeduplizieren", Order = 0)]
    AUFTRÄGE_DUPLIZIEREN = 376,

    /// <summary>Aufträge ohne Versand abschließen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_377_AuftraegeohneVersandabschließen", Description = "Recht_Description_377_AuftraegeohneVersandabschließen", Order = 0)]
    AUFTRÄGE_OHNE_VERSAND_ABSCHLIESSEN = 377,

    /// <summary>Aufträge zurückhalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_378_Auftraegezurueckhalten", Description = "Recht_Description_378_Auftraegezurueckhalten", Order = 0)]
    AUFTRÄGE_ZURÜCKHALTEN = 378,

    /// <summary>Lieferpriorität ändern.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_379_Lieferprioritaetaendern", Description = "Recht_Description_379_Lieferprioritaetaendern", Order = 0)]
    LIEFERPRIORITÄT_ÄNDERN = 379,

    /// <summary>WMS Lieferoptionen ändern: Express, Wunschdatum.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_380_WMSLieferoptionenaendern", Description = "Recht_Description_380_WMSLieferoptionenaendern", Order = 0)]
    WMS_LIEFEROPTIONEN_ÄNDERN = 380,

    /// <summary>Abonnements anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_381_Abonnementsanlegen", Description = "Recht_Description_381_Abonnementsanlegen", Order = 0)]
    ABONNEMENTS_ANLEGEN = 381,

    /// <summary>Abonnements bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_382_Abonnementsbearbeiten", Description = "Recht_Description_382_Abonnementsbearbeiten", Order = 0)]
    ABONNEMENTS_BEARBEITEN = 382,

    /// <summary>Aufträge ausliefern.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_383_Auftraegeausliefern", Description = "Recht_Description_383_Auftraegeausliefern", Order = 0)]
    AUFTRÄGE_AUSLIEFERN = 383,

    /// <summary>Aufträge Picklisten erstellen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_384_Picklisteerstellen", Description = "Recht_Description_384_Picklisteerstellen", Order = 0)]
    PICKLISTE_ERSTELLEN = 384,

    /// <summary>Aufträge stornieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_385_Auftraegestornieren", Description = "Recht_Description_385_Auftraegestornieren", Order = 0)]
    AUFTRÄGE_STORNIEREN = 385,

    /// <summary>Aufträge Storno rückgängig.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_386_AuftraegeStornorueckgaengig", Description = "Recht_Description_386_AuftraegeStornorueckgaengig", Order = 0)]
    AUFTRÄGE_STORNO_RÜCKGÄNGIG = 386,

    /// <summary>Auftrag manuellen Workflow ausführen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_387_ManuellenWorkflowausfuehren", Description = "Recht_Description_387_ManuellenWorkflowausfuehren", Order = 0)]
    MANUELLEN_WORKFLOW_AUSFÜHREN_AUFTRAG = 387,

    /// <summary>Aufträge einsehen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_388_Auftraege", Description = "Recht_Description_388_Auftraege", Order = 0)]
    AUFTRÄGE = 388,

    /// <summary>Angebote einsehen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_389_Angebote", Description = "Recht_Description_389_Angebote", Order = 0)]
    ANGEBOTE = 389,

    /// <summary>Rechnungen einsehen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_390_Rechnungen", Description = "Recht_Description_390_Rechnungen", Order = 0)]
    RECHNUNGEN = 390,

    /// <summary>Rechnungskorrekturen  einsehen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_391_Rechnungskorrekturen", Description = "Recht_Description_391_Rechnungskorrekturen", Order = 0)]
    RECHNUNGSKORREKTUREN = 391,

    /// <summary>Angebote anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_392_Angeboteanlegen", Description = "Recht_Description_392_Angeboteanlegen", Order = 0)]
    ANGEBOTE_ANLEGEN = 392,

    /// <summary>Angebote bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_393_Angebotebearbeiten", Description = "Recht_Description_393_Angebotebearbeiten", Order = 0)]
    ANGEBOTE_BEARBEITEN = 393,

    /// <summary>Angebote duplizieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_394_Angeboteduplizieren", Description = "Recht_Description_394_Angeboteduplizieren", Order = 0)]
    ANGEBOTE_DUPLIZIEREN = 394,

    /// <summary>Angebote löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_395_Angeboteloeschen", Description = "Recht_Description_395_Angeboteloeschen", Order = 0)]
    ANGEBOTE_LÖSCHEN = 395,

    /// <summary>Angebote manuellen Workflow ausführen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_396_ManuellenWorkflowausfuehren", Description = "Recht_Description_396_ManuellenWorkflowausfuehren", Order = 0)]
    MANUELLEN_WORKFLOW_AUSFÜHREN_ANGEBOT = 396,

    /// <summary>Rechnungen erstellen (Auftrag).</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_397_Rechnungenerstellen", Description = "Recht_Description_397_Rechnungenerstellen", Order = 0)]
    RECHNUNGEN_ERSTELLEN = 397,

    /// <summary>Rechnungen bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_398_Rechnungenbearbeiten", Description = "Recht_Description_398_Rechnungenbearbeiten", Order = 0)]
    RECHNUNGEN_BEARBEITEN = 398,

    /// <summary>Rechnungsentwürfe löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_399_Rechnungsentwuerfeloeschen", Description = "Recht_Description_399_Rechnungsentwuerfeloeschen", Order = 0)]
    RECHNUNGSENTWÜRFE_LÖSCHEN = 399,

    /// <summary>Rechnungen manuellen Workflow ausführen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_400_ManuellenWorkflowausfuehren", Description = "Recht_Description_400_ManuellenWorkflowausfuehren", Order = 0)]
    MANUELLEN_WORKFLOW_AUSFÜHREN_RECHNUNG = 400,

    /// <summary>Rechnungskorrekturen anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_401_Rechnungskorrekturenerstellen", Description = "Recht_Description_401_Rechnungskorrekturenerstellen", Order = 0)]
    RECHNUNGSKORREKTUREN_ERSTELLEN = 401,

    /// <summary>Rechnungskorrekturen bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_402_Rechnungskorrekturenbearbeiten", Description = "Recht_Description_402_Rechnungskorrekturenbearbeiten", Order = 0)]
    RECHNUNGSKORREKTUREN_BEARBEITEN = 402,

    /// <summary>Rechnungskorrekturen manuellen Workflow ausführen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_404_ManuellenWorkflowausfuehren", Description = "Recht_Description_404_ManuellenWorkflowausfuehren", Order = 0)]
    MANUELLEN_WORKFLOW_AUSFÜHREN_RECHNUNGSKORREKTUR = 404,

    /// <summary>Aufträge auf Einkaufsliste setzen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_405_AufEinkaufslistesetzen", Description = "Recht_Description_405_AufEinkaufslistesetzen", Order = 0)]
    AUF_EINKAUFSLISTE_SETZEN_AUFTRAG = 405,

    /// <summary>Angebote auf Einkaufsliste setzen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_406_AufEinkaufslistesetzen", Description = "Recht_Description_406_AufEinkaufslistesetzen", Order = 0)]
    AUF_EINKAUFSLISTE_SETZEN_ANGEBOT = 406,

    /// <summary>Rechnungen auf Einkaufsliste setzen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_407_AufEinkaufslistesetzen", Description = "Recht_Description_407_AufEinkaufslistesetzen", Order = 0)]
    AUF_EINKAUFSLISTE_SETZEN_RECHNUNG = 407,

    /// <summary>Rechnungskorrekturen auf Einkaufsliste setzen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_408_AufEinkaufslistesetzen", Description = "Recht_Description_408_AufEinkaufslistesetzen", Order = 0)]
    AUF_EINKAUFSLISTE_SETZEN_RECHNUNGSKORREKTUR = 408,

    /// <summary>Wawi Verkauf Lieferscheine.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_409_Lieferscheine", Description = "Recht_Description_409_Lieferscheine", Order = 1)]
    VERSAND_Lieferscheine = 409,

    /// <summary>Wawi Verkauf Lieferscheine erstellen/versenden.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_410_ErstellenVersenden", Description = "Recht_Description_410_ErstellenVersenden", Order = 1)]
    VERSAND_Lieferscheine_Create = 410,

    /// <summary>Wawi Verkauf Lieferscheine löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_411_Loeschen", Description = "Recht_Description_411_Loeschen", Order = 0)]
    VERSAND_LIEFERSCHEINE_LOESCHEN = 411,

    /// <summary>Wawi Verkauf Lieferschein - Auftrag öffnen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_412_Auftragoeffnen", Description = "Recht_Description_412_Auftragoeffnen", Order = 1)]
    VERSAND_Lieferscheine_OpenSalesOrder = 412,

    /// <summary>Wawi Verkauf Lieferschein - Versandstatus an Shop, eBay und Amazon senden.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_413_VersandstatusanShopeBayAmazonsenden", Description = "Recht_Description_413_VersandstatusanShopeBayAmazonsenden", Order = 1)]
    VERSAND_Lieferscheine_SendShipmentStatus = 413,

    /// <summary>Wawi Verkauf Lieferschein - Versandmail senden.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_414_Versandmail", Description = "Recht_Description_414_Versandmail", Order = 1)]
    VERSAND_Lieferscheine_SendShippingMail = 414,

    /// <summary>Wawi Verkauf Lieferschein - manuellen Workflow ausführen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_415_ManuellenWorkflowausfuehren", Description = "Recht_Description_415_ManuellenWorkflowausfuehren", Order = 1)]
    VERSAND_Lieferscheine_ExecuteManuelWorkflow = 415,

    /// <summary>Packtisch Artikelzustand ändern.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_416_Artikelzustand", Description = "Recht_Description_416_Artikelzustand", Order = 0)]
    PACKTISCH_ARTIKELZUSTAND_AENDERN = 416,

    /// <summary>WMS Bestände auf Null Inventur anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_417_BestaendeaufNull", Description = "Recht_Description_417_BestaendeaufNull", Order = 0)]
    WMS_INTERN_INVENTUR_NULLINVENTURANLEGEN = 417,

    /// <summary>Wawi Zahlungsabgleich Zahlungsausgänge einsehen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_418_Ausgaengeeinsehen", Description = "Recht_Description_418_Ausgaengeeinsehen", Order = 0)]
    ZAHLUNGSABGLEICH_Umsaetze_Ausgang_Einsehen = 418,

    /// <summary>Artikelzustand ändern.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_419_Artikelzustandaendern", Description = "Recht_Description_419_Artikelzustandaendern", Order = 0)]
    WMS_Intern_ArtikelzustandAendern = 419,

    /// <summary>Versandverwaltung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_420_Versandverwaltung", Description = "Recht_Description_420_Versandverwaltung", Order = 0)]
    WMS_Einstellungen_Versandverwaltung = 420,

    /// <summary>Einstellungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_421_Einstellungen", Description = "Recht_Description_421_Einstellungen", Order = 0)]
    Packtisch_Einstellungen = 421,

    /// <summary>Versandverwaltung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_422_Versandverwaltung", Description = "Recht_Description_422_Versandverwaltung", Order = 0)]
    Packtisch_Versandverwaltung = 422,

    /// <summary>Wareneingang.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_423_Wareneingang", Description = "Recht_Description_423_Wareneingang", Order = 0)]
    Packtisch_Wareneingang = 423,

    /// <summary>Wareneingang Lieferantenbestellung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_424_Wareneingang", Description = "Recht_Description_424_Wareneingang", Order = 0)]
    Packtisch_Wareneingang_WE = 424,

    /// <summary>Freier Wareneingang.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_425_FreierWareneingang", Description = "Recht_Description_425_FreierWareneingang", Order = 0)]
    Packtisch_Wareneingang_FreierWE = 425,

    /// <summary>Dashboard.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_426_Dashboard", Description = "Recht_Description_426_Dashboard", Order = 0)]
    WMS_DASHBOARD = 426,

    /// <summary>Dashboard Status der Boxen/Lagerplätze.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_427_StatusderBoxenLagerplaetze", Description = "Recht_Description_427_StatusderBoxenLagerplaetze", Order = 0)]
    WMS_DASHBOARD_STATUS_BOXEN = 427,

    /// <summary>Dashboard Versendete Bestellungen / Pakete.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_428_VersendeteBestelungenPakete", Description = "Recht_Description_428_VersendeteBestelungenPakete", Order = 0)]
    WMS_DASHBOARD_VERSENDETE_BESTELUNGEN = 428,

    /// <summary>Dashboard Aktuelle Auftragssituation.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_429_AktuelleAuftragssituation", Description = "Recht_Description_429_AktuelleAuftragssituation", Order = 0)]
    WMS_DASHBOARD_AKTUELLE_AUFTRAGSSITUATION = 429,

    /// <summary>Dashboard Mögliche Problemfälle.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_430_MoeglicheProblemfaelle", Description = "Recht_Description_430_MoeglicheProblemfaelle", Order = 0)]
    WMS_DASHBOARD_MOEGLICHE_PROBLEMFAELLE = 430,

    /// <summary>Packtisch Retoure löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_431_Retoureloeschen", Description = "Recht_Description_431_Retoureloeschen", Order = 0)]
    PACKTISCH_RETOURE_LOESCHEN = 431,

    /// <summary>Packtisch Retoure externer Kommentar.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_432_KommentarExtern", Description = "Recht_Description_432_KommentarExtern", Order = 0)]
    PACKTISCH_RETOURE_EXTERNERKOMMENTAR = 432,

    /// <summary>WMS Retoure löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_433_Retoureloeschen", Description = "Recht_Description_433_Retoureloeschen", Order = 0)]
    WMS_RETOURE_LOESCHEN = 433,

    /// <summary>WMS Retoure externer Kommentar.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_434_KommentarExtern", Description = "Recht_Description_434_KommentarExtern", Order = 0)]
    WMS_RETOURE_EXTERNERKOMMENTAR = 434,

    /// <summary>Statistik.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_500_Statistik", Description = "Recht_Description_500_Statistik", Order = 0)]
    STATISTIK = 500,

    /// <summary>Modul.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_501_Module", Description = "Recht_Description_501_Module", Order = 0)]
    STATISTIK_MODUL = 501,

    /// <summary>Verkauf.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_502_Verkauf", Description = "Recht_Description_502_Verkauf", Order = 0)]
    STATISTIK_MODUL_VERKAUF = 502,

    /// <summary>Aufträge.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_503_Auftraege", Description = "Recht_Description_503_Auftraege", Order = 0)]
    STATISTIK_MODUL_VERKAUF_AUFTRAEGE = 503,

    /// <summary>Rechnungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_504_Rechnungen", Description = "Recht_Description_504_Rechnungen", Order = 0)]
    STATISTIK_MODUL_VERKAUF_RECHNUNGEN = 504,

    /// <summary>Rechnungskorrektruren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_505_Rechnungskorrekturen", Description = "Recht_Description_505_Rechnungskorrekturen", Order = 0)]
    STATISTIK_MODUL_VERKAUF_RECHNUNGSKORREKTUREN = 505,

    /// <summary>Zahlungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_506_Zahlungen", Description = "Recht_Description_506_Zahlungen", Order = 0)]
    STATISTIK_MODUL_ZAHLUNGEN = 506,

    /// <summary>Offene Posten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_507_OffenePosten", Description = "Recht_Description_507_OffenePosten", Order = 0)]
    STATISTIK_MODUL_ZAHLUNGEN_OFFENE_POSTEN = 507,

    /// <summary>Retouren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_508_Retouren", Description = "Recht_Description_508_Retouren", Order = 0)]
    STATISTIK_MODUL_RETOUREN = 508,

    /// <summary>Retouren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_509_Retouren", Description = "Recht_Description_509_Retouren", Order = 0)]
    STATISTIK_MODUL_RETOUREN_RETOUREN = 509,

    /// <summary>Einkauf.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_510_Beschaffung", Description = "Recht_Description_510_Beschaffung", Order = 0)]
    STATISTIK_MODUL_EINKAUF = 510,

    /// <summary>Bestellungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_511_Bestellungen", Description = "Recht_Description_511_Bestellungen", Order = 0)]
    STATISTIK_MODUL_EINKAUF_BESTELLUNGEN = 511,

    /// <summary>Eingangsrechnungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_512_Eingangsrechnungen", Description = "Recht_Description_512_Eingangsrechnungen", Order = 0)]
    STATISTIK_MODUL_EINKAUF_EINGANGSRECHNUNGEN = 512,

    /// <summary>Formel.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_513_Formel", Description = "Recht_Description_513_Formel", Order = 0)]
    STATISTIK_FORMEL = 513,

    /// <summary>Anzahl.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_514_Anzahl", Description = "Recht_Description_514_Anzahl", Order = 0)]
    STATISTIK_FORMEL_ANZAHL = 514,

    /// <summary>Summe.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_515_Summe", Description = "Recht_Description_515_Summe", Order = 0)]
    STATISTIK_FORMEL_SUMME = 515,

    /// <summary>Menge.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_516_Menge", Description = "Recht_Description_516_Menge", Order = 0)]
    STATISTIK_FORMEL_MENGE = 516,

    /// <summary>Gewinn.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_517_Gewinn", Description = "Recht_Description_517_Gewinn", Order = 0)]
    STATISTIK_FORMEL_GEWINN = 517,

    /// <summary>Weitere Rechte.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_518_WeitereRechte", Description = "Recht_Description_518_WeitereRechte", Order = 0)]
    STATISTIK_FORMEL_ZUSAETZLICHE_EINSTELLUNGEN = 518,

    /// <summary>Einkaufspreise.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_519_Einkaufspreise", Description = "Recht_Description_519_Einkaufspreise", Order = 0)]
    STATISTIK_FORMEL_ZUSAETZLICHE_EINSTELLUNGEN_EINKAUFSPREISE = 519,

    /// <summary>Rechnungskorrektruren beachten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_520_Rechnungskorrekturenbeachten", Description = "Recht_Description_520_Rechnungskorrekturenbeachten", Order = 0)]
    STATISTIK_FORMEL_ZUSAETZLICHE_EINSTELLUNGEN_RECHNUNGSKORREKTUREN_BEACHTEN = 520,

    /// <summary>Filter und Gruppierungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_521_FilterGruppierungen", Description = "Recht_Description_521_FilterGruppierungen", Order = 0)]
    STATISTIK_FILTER_GRUPPIERUNGEN = 521,

    /// <summary>Anschriften.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_522_Anschriften", Description = "Recht_Description_522_Anschriften", Order = 0)]
    STATISTIK_FILTER_GRUPPIERUNGEN_ANSCHRIFTEN = 522,

    /// <summary>Artikel.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_523_Artikel", Description = "Recht_Description_523_Artikel", Order = 0)]
    STATISTIK_FILTER_GRUPPIERUNGEN_ARTIKEL = 523,

    /// <summary>Kunden.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_524_Kunden", Description = "Recht_Description_524_Kunden", Order = 0)]
    STATISTIK_FILTER_GRUPPIERUNGEN_KUNDEN = 524,

    /// <summary>Amazon.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_525_Amazon", Description = "Recht_Description_525_Amazon", Order = 0)]
    STATISTIK_FILTER_GRUPPIERUNGEN_AMAZON = 525,

    /// <summary>eBay.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_526_eBay", Description = "Recht_Description_526_eBay", Order = 0)]
    STATISTIK_FILTER_GRUPPIERUNGEN_EBAY = 526,

    /// <summary>Plattform.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_527_Plattform", Description = "Recht_Description_527_Plattform", Order = 0)]
    STATISTIK_FILTER_GRUPPIERUNGEN_PLATTFORM = 527,

    /// <summary>Shop.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_528_Shop", Description = "Recht_Description_528_Shop", Order = 0)]
    STATISTIK_FILTER_GRUPPIERUNGEN_SHOP = 528,

    /// <summary>Zahlungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_529_Zahlungen", Description = "Recht_Description_529_Zahlungen", Order = 0)]
    STATISTIK_FILTER_GRUPPIERUNGEN_ZAHLUNGEN = 529,

    /// <summary>Benutzer.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_530_Benutzer", Description = "Recht_Description_530_Benutzer", Order = 0)]
    STATISTIK_FILTER_GRUPPIERUNGEN_BENUTZER = 530,

    /// <summary>Versandart.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_531_Versandart", Description = "Recht_Description_531_Versandart", Order = 0)]
    STATISTIK_FILTER_GRUPPIERUNGEN_VERSANDART = 531,

    /// <summary>Firma.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_532_Firma", Description = "Recht_Description_532_Firma", Order = 0)]
    STATISTIK_FILTER_GRUPPIERUNGEN_FIRMA = 532,

    /// <summary>Steuern.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_533_Steuern", Description = "Recht_Description_533_Steuern", Order = 0)]
    STATISTIK_FILTER_GRUPPIERUNGEN_STEUERN = 533,

    /// <summary>Retouren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_534_Retouren", Description = "Recht_Description_534_Retouren", Order = 0)]
    STATISTIK_FILTER_GRUPPIERUNGEN_RETOUREN = 534,

    /// <summary>Lager.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_535_Lager", Description = "Recht_Description_535_Lager", Order = 0)]
    STATISTIK_FILTER_GRUPPIERUNGEN_LAGER = 535,

    /// <summary>Lieferant.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_536_Lieferant", Description = "Recht_Description_536_Lieferant", Order = 0)]
    STATISTIK_FILTER_GRUPPIERUNGEN_LIEFERANT = 536,

    /// <summary>Substatistiken.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_537_Substatistiken", Description = "Recht_Description_537_Substatistiken", Order = 0)]
    STATISTIK_SUBSTATISTIKEN = 537,

    /// <summary>Artikelstatistik.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_538_Artikelstatistik", Description = "Recht_Description_538_Artikelstatistik", Order = 0)]
    STATISTIK_SUBSTATISTIKEN_ARTIKELSTATISTIK = 538,

    /// <summary>Lieferantenstatistik.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_539_Lieferantenstatistik", Description = "Recht_Description_539_Lieferantenstatistik", Order = 0)]
    STATISTIK_SUBSTATISTIKEN_LIEFERANTENSTATISTIK = 539,

    /// <summary>Kundenstatistik.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_540_Kundenstatistik", Description = "Recht_Description_540_Kundenstatistik", Order = 0)]
    STATISTIK_SUBSTATISTIKEN_KUNDENSTATISTIK = 540,

    /// <summary>Wawi Zahlungsabgleich Importfilter anlegen/bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_541_Importfilteranlegenbearbeiten", Description = "Recht_Description_541_Importfilteranlegenbearbeiten", Order = 0)]
    ZAHLUNGSABGLEICH_Importfilter_Anlegen_Bearbeiten = 541,

    /// <summary>Wawi Zahlungsabgleich Logbucheinsehen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_542_Logbucheinsehen", Description = "Recht_Description_542_Logbucheinsehen", Order = 0)]
    ZAHLUNGSABGLEICH_Logbuch_Einsehen = 542,

    /// <summary>WMS Manuelle Workflows.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_543_ManuelleWorkflows", Description = "Recht_Description_543_ManuelleWorkflows", Order = 0)]
    WMS_MANUELLE_WORKFLOWS = 543,

    /// <summary>Packtisch Manuelle Workflows.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_544_ManuelleWorkflows", Description = "Recht_Description_544_ManuelleWorkflows", Order = 0)]
    PACKTISCH_MANUELLE_WORKFLOWS = 544,

    /// <summary>MDE Manuelle Workflows.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_545_ManuelleWorkflows", Description = "Recht_Description_545_ManuelleWorkflows", Order = 0)]
    MDE_MANUELLE_WORKFLOWS = 545,

    /// <summary>Wawi Kunde.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_546_Kunde", Description = "Recht_Description_546_Kunde", Order = 0)]
    WAWI_Kunde = 546,

    /// <summary>Wawi Kundenanlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_547_Kundeanlegen", Description = "Recht_Description_547_Kundeanlegen", Order = 0)]
    WAWI_KUNDE_ERSTELLEN = 547,

    /// <summary>Wawi Kundebearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_548_Kundebearbeiten", Description = "Recht_Description_548_Kundebearbeiten", Order = 0)]
    WAWI_KUNDE_BEARBEITEN = 548,

    /// <summary>Wawi Kunde löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_549_Kundeloeschen", Description = "Recht_Description_549_Kundeloeschen", Order = 0)]
    WAWI_KUNDE_LOESCHEN = 549,

    /// <summary>Wawi Kunde fremde Notizen löschen bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_550_FremdeNotizenloeschenbearbeiten", Description = "Recht_Description_550_FremdeNotizenloeschenbearbeiten", Order = 0)]
    WAWI_KUNDE_FREMDE_NOTIZ_BEARBEITEN_LOESCHEN = 550,

    /// <summary>WMS Warenausgang EazyShipping Auftrag Teillieferung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_551_Auftragteilliefern", Description = "Recht_Description_551_Auftragteilliefern", Order = 0)]
    WMS_WA_EAZYSHIPPING_AUFTRAGTEILLIEFERN = 551,

    /// <summary>WMS Warenausgang Mobiler Packtisch Auftrag Teillieferung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_552_Auftragteilliefern", Description = "Recht_Description_552_Auftragteilliefern", Order = 0)]
    WMS_WA_MOBILERPACKTISCH_AUFTRAGTEILLIEFERN = 552,

    /// <summary>Packtisch PickListe verpacken Auftrag Teillieferung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_553_Auftragteilliefern", Description = "Recht_Description_553_Auftragteilliefern", Order = 0)]
    PACKTISCH_AUFTRAGVERPACKEN_AUFTRAGTEILLIEFERN = 553,

    /// <summary>Packtisch Pickliste verpacken Auftrag Teillieferung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_554_Auftragteilliefern", Description = "Recht_Description_554_Auftragteilliefern", Order = 0)]
    PACKTISCH_PICKLISTEVERPACKEN_AUFTRAGTEILLIEFERN = 554,

    /// <summary>WMS Warenausgang Boxen verpacken Nachdruck.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_555_Nachdruck", Description = "Recht_Description_555_Nachdruck", Order = 0)]
    WMS_WA_BOXENVERPACKEN_NACHDRUCK = 555,

    /// <summary>WMS Warenausgang EazyShipping Nachdruck.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_556_Nachdruck", Description = "Recht_Description_556_Nachdruck", Order = 0)]
    WMS_WA_EAZYSHIPPING_NACHDRUCK = 556,

    /// <summary>WMS Warenausgang Mobiler Packtisch Nachdruck.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_557_Nachdruck", Description = "Recht_Description_557_Nachdruck", Order = 0)]
    WMS_WA_MOBILERPACKTISCH_NACHDRUCK = 557,

    /// <summary>Packtisch Auftrag verpacken Nachdruck.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_558_Nachdruck", Description = "Recht_Description_558_Nachdruck", Order = 0)]
    PACKTISCH_AUFTRAGVERPACKEN_NACHDRUCK = 558,

    /// <summary>Packtisch Pickliste verpacken Nachdruck.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_559_Nachdruck", Description = "Recht_Description_559_Nachdruck", Order = 0)]
    PACKTISCH_PICKLISTEVERPACKEN_NACHDRUCK = 559,

    /// <summary>WMS Warenausgang Mobiler Packtisch Paket hinzufügen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_560_Pakethinzufuegen", Description = "Recht_Description_560_Pakethinzufuegen", Order = 0)]
    WMS_WA_MOBILERPACKTISCH_PAKETHINZUFUEGEN = 560,

    /// <summary>WMS Warenausgang Mobiler Packtisch Auftrag überspringen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_561_Auftragueberspringen", Description = "Recht_Description_561_Auftragueberspringen", Order = 0)]
    WMS_WA_MOBILERPACKTISCH_AUFTRAGUEBERSPRINGEN = 561,

    /// <summary>Packtisch und WMS Retouren Plusbuchung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_562_Plusbuchung", Description = "Recht_Description_562_Plusbuchung", Order = 0)]
    PACKTISCH_PLUSBUCHUNG = 562,

    /// <summary>Packtisch und WMS Retouren Minusbuchung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_563_Minusbuchung", Description = "Recht_Description_563_Minusbuchung", Order = 0)]
    PACKTISCH_MINUSBUCHUNG = 563,

    /// <summary>MDE Freier Wareneingang.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_564_FreierWareneingang", Description = "Recht_Description_564_FreierWareneingang", Order = 0)]
    MDE_FreierWE = 564,

    /// <summary>Auf Listen in Packtisch/ WMS / CYLATROWawi kann benutzerdefiniertes SQL ausgeführt werden.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_565_ListenmitdynamischenSQLserweitern", Description = "Recht_Description_565_ListenmitdynamischenSQLserweitern", Order = 0)]
    DYNAMISCHES_SQL = 565,

    /// <summary>MDE Sammelkommissionierung Pickliste anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_566_Picklisteanlegen", Description = "Recht_Description_566_Picklisteanlegen", Order = 0)]
    MDE_Sammelkommissionierung_PicklisteAnlegen = 566,

    /// <summary>MDE Rollende Kommissionierung Pickliste anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_567_Picklisteanlegen", Description = "Recht_Description_567_Picklisteanlegen", Order = 0)]
    MDE_RollendeKommi_PicklisteAnlegen = 567,

    /// <summary>MDE Lagerplatzselektion durch Touch.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_568_LagerplatzselektiondurchTouch", Description = "Recht_Description_568_LagerplatzselektiondurchTouch", Order = 0)]
    MDE_SelectPlatzTouch = 568,

    /// <summary>CYLATROWawi Updates durchführen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_569_CYLATROWawiUpdatedurchfuehren", Description = "Recht_Description_569_CYLATROWawiUpdatedurchfuehren", Order = 0)]
    WAWI_UPDATE_DURCHFUEHREN = 569,

    /// <summary>Zugriffsrecht für das Hauptticketsystem.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_570_Servicedesk", Description = "Recht_Description_570_Servicedesk", Order = 0)]
    TICKETSYSTEM = 570,

    /// <summary>Abonnements duplizieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_571_Abonnementsduplizieren", Description = "Recht_Description_571_Abonnementsduplizieren", Order = 0)]
    ABONNEMENTS_DUPLIZIEREN = 571,

    /// <summary>Abonnements löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_572_Abonnementsloeschen", Description = "Recht_Description_572_Abonnementsloeschen", Order = 0)]
    ABONNEMENTS_LÖSCHEN = 572,

    /// <summary>Abonnements auf Einkaufsliste setzen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_573_AufEinkaufslistesetzen", Description = "Recht_Description_573_AufEinkaufslistesetzen", Order = 0)]
    AUF_EINKAUFSLISTE_SETZEN_ABONNEMENT = 573,

    /// <summary>Abonnements.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_574_Abonnements", Description = "Recht_Description_574_Abonnements", Order = 0)]
    ABONNEMENTS = 574,

    /// <summary>Aufträge öffnen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_575_Auftraegeoeffnen", Description = "Recht_Description_575_Auftraegeoeffnen", Order = 0)]
    AUFTRÄGE_ÖFFNEN = 575,

    /// <summary>Angebote öffnen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_576_Angeboteoeffnen", Description = "Recht_Description_576_Angeboteoeffnen", Order = 0)]
    ANGEBOTE_ÖFFNEN = 576,

    /// <summary>Abonnements öffnen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_577_Abonnementsoeffnen", Description = "Recht_Description_577_Abonnementsoeffnen", Order = 0)]
    ABONNEMENTS_ÖFFNEN = 577,

    /// <summary>Externe Aufträge bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_578_ExterneAuftraegebearbeiten", Description = "Recht_Description_578_ExterneAuftraegebearbeiten", Order = 0)]
    AUFTRÄGE_BEARBEITEN_EXTERNE = 578,

    /// <summary>Externe Abonnements bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_579_ExterneAbonnementsbearbeiten", Description = "Recht_Description_579_ExterneAbonnementsbearbeiten", Order = 0)]
    ABONNEMENTS_BEARBEITEN_EXTERNE = 579,

    /// <summary>Verkaufspreise bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_580_Verkaufspreisebearbeiten", Description = "Recht_Description_580_Verkaufspreisebearbeiten", Order = 0)]
    VERKAUF_SPALTE_VERKAUFSPREISE_BEARBEITEN = 580,

    /// <summary>MDE Inventur anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_595_Inventuranlegen", Description = "Recht_Description_595_Inventuranlegen", Order = 0)]
    MDE_Inventur_anlegen = 595,

    /// <summary>MDE Inventur buchen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_596_Inventurbuchen", Description = "Recht_Description_596_Inventurbuchen", Order = 0)]
    MDE_Inventur_buchen = 596,

    /// <summary>Packtisch.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_597_Packtisch", Description = "Recht_Description_597_Packtisch", Order = 0)]
    PACKTISCH = 597,

    /// <summary>Packtisch Mobile App verwenden.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_598_MobileAppverwenden", Description = "Recht_Description_598_MobileAppverwenden", Order = 0)]
    PACKTISCH_MDE = 598,

    /// <summary>Packtisch MDE Info.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_599_InfoDialog", Description = "Recht_Description_599_InfoDialog", Order = 0)]
    PACKTISCH_MDE_Informationen = 599,

    /// <summary>Packtisch MDE Minusbuchung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_600_Minusbuchung", Description = "Recht_Description_600_Minusbuchung", Order = 0)]
    PACKTISCH_MDE_Minusbuchung = 600,

    /// <summary>Packtisch MDE Plusbuchung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_601_Plusbuchung", Description = "Recht_Description_601_Plusbuchung", Order = 0)]
    PACKTISCH_MDE_Plusbuchung = 601,

    /// <summary>Packtisch MDE Inventur.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_602_Inventur", Description = "Recht_Description_602_Inventur", Order = 0)]
    PACKTISCH_MDE_Inventur = 602,

    /// <summary>Packtisch MDE Inventur anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_603_Inventuranlegen", Description = "Recht_Description_603_Inventuranlegen", Order = 0)]
    PACKTISCH_MDE_InventurAnlegen = 603,

    /// <summary>Packtisch MDE Inventur buchen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_604_Inventurbuchen", Description = "Recht_Description_604_Inventurbuchen", Order = 0)]
    PACKTISCH_MDE_InventurBuchen = 604,

    /// <summary>Packtisch MDE Einlagerung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_605_Einlagerung", Description = "Recht_Description_605_Einlagerung", Order = 0)]
    PACKTISCH_MDE_Einlagerung = 605,

    /// <summary>Packtisch MDE Wareneingang.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_606_Wareneingang", Description = "Recht_Description_606_Wareneingang", Order = 0)]
    PACKTISCH_MDE_Wareneingang = 606,

    /// <summary>Packtisch MDE Freier Wareneingang.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_607_FreierWareneingang", Description = "Recht_Description_607_FreierWareneingang", Order = 0)]
    PACKTISCH_MDE_FreierWareneingang = 607,

    /// <summary>Packtisch MDE Sammelkommissionierung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_608_Sammelkommissionierung", Description = "Recht_Description_608_Sammelkommissionierung", Order = 0)]
    PACKTISCH_MDE_Sammelkommissionierung = 608,

    /// <summary>Packtisch MDE Sammelkommissionierung Fehlbestand ausbuchen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_609_Fehlbestandausbuchen", Description = "Recht_Description_609_Fehlbestandausbuchen", Order = 0)]
    PACKTISCH_MDE_SammelkommissionierungFehlbestandAusbuchen = 609,

    /// <summary>Packtisch MDE Sammelkommissionierung Pickliste anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_611_Picklisteanlegen", Description = "Recht_Description_611_Picklisteanlegen", Order = 0)]
    PACKTISCH_MDE_SammelkommissionierungPicklisteAnlegen = 611,

    /// <summary>Packtisch MDE Boxen füllen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_612_Boxenfuellen", Description = "Recht_Description_612_Boxenfuellen", Order = 0)]
    PACKTISCH_MDE_BoxenFuellen = 612,

    /// <summary>Packtisch MDE Sammelumlagerung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_613_SammelUmlagerung", Description = "Recht_Description_613_SammelUmlagerung", Order = 0)]
    PACKTISCH_MDE_Sammelumlagerung = 613,

    /// <summary>Packtisch MDE Sammelumlagerung Lagerplatz direkt.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_614_DirekteUmlagerunginanderesLager", Description = "Recht_Description_614_DirekteUmlagerunginanderesLager", Order = 0)]
    PACKTISCH_MDE_Sammelumlagerung_Direkt = 614,

    /// <summary>Packtisch MDE Sammelumlagerung Lagerplatz über Strecke.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_615_UmlagerunginanderesLagerueberStreckenlager", Description = "Recht_Description_615_UmlagerunginanderesLagerueberStreckenlager", Order = 0)]
    PACKTISCH_MDE_Sammelumlagerung_Strecke = 615,

    /// <summary>Packtisch MDE Artikelzustand.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_616_Artikelzustand", Description = "Recht_Description_616_Artikelzustand", Order = 0)]
    PACKTISCH_MDE_Artikelzustand = 616,

    /// <summary>PackTisch MDE Manuelle Workflows.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_617_ManuelleWorkflows", Description = "Recht_Description_617_ManuelleWorkflows", Order = 0)]
    PACKTISCH_MDE_ManuelleWorkflows = 617,

    /// <summary>Wawi Ticketsystem Label Verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_618_ZugriffsrechtefuerLabelverwalten", Description = "Recht_Description_618_ZugriffsrechtefuerLabelverwalten", Order = 0)]
    TICKETSYSTEM_GRUPPENSICHTBARKEITENVERWALTUNG = 618,

    /// <summary>MDE Retouren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_619_Retouren", Description = "Recht_Description_619_Retouren", Order = 0)]
    MDE_Retoure = 619,

    /// <summary>PackTisch MDE Retouren Korrekturbetrag Korrigieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_620_Korrekturbetragbearbeiten", Description = "Recht_Description_620_Korrekturbetragbearbeiten", Order = 0)]
    MDE_Retoure_Bearbeiten = 620,

    /// <summary>PackTisch MDE Retouren Status setzen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_621_Statussetzen", Description = "Recht_Description_621_Statussetzen", Order = 0)]
    MDE_Retoure_StatusSetzen = 621,

    /// <summary>PackTisch MDE Retouren Loeschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_622_Retoureloeschen", Description = "Recht_Description_622_Retoureloeschen", Order = 0)]
    MDE_Retoure_Löschen = 622,

    /// <summary>PackTisch MDE Retouren Externen Kommentar Bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_623_KommentarExtern", Description = "Recht_Description_623_KommentarExtern", Order = 0)]
    MDE_Retoure_KommentarExtern = 623,

    /// <summary>MDE Auftragsinventur.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_624_Inventur", Description = "Recht_Description_624_Inventur", Order = 0)]
    PACKTISCH_INVENTUR = 624,

    /// <summary>Produktion.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_625_Produktion", Description = "Recht_Description_625_Produktion", Order = 0)]
    PPS_Wawi = 625,

    /// <summary>Wawi Menüs Labelverwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_628_Labelverwalten", Description = "Recht_Description_628_Labelverwalten", Order = 0)]
    MENUE_Admin_Label = 628,

    /// <summary>Wawi Menüs Teilmengen Verwaltung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_629_TeilmengenVerwaltung", Description = "Recht_Description_629_TeilmengenVerwaltung", Order = 0)]
    MENUE_Artikel_SubsetManagement = 629,

    /// <summary>CYLATRO Wawi Modul Beschaffung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_630_Beschaffung", Description = "Recht_Description_630_Beschaffung", Order = 0)]
    Beschaffung = 630,

    /// <summary>CYLATRO Wawi Modul Beschaffung Startbereiche.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_631_Startbereiche", Description = "Recht_Description_631_Startbereiche", Order = 0)]
    Beschaffung_Startbereiche = 631,

    /// <summary>CYLATRO Wawi Modul Beschaffung Startbereiche Anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_632_Anlegen", Description = "Recht_Description_632_Anlegen", Order = 0)]
    Beschaffung_Startbereiche_Anlegen = 632,

    /// <summary>CYLATRO Wawi Modul Beschaffung Startbereiche Bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_633_Bearbeiten", Description = "Recht_Description_633_Bearbeiten", Order = 0)]
    Beschaffung_Startbereiche_Bearbeiten = 633,

    /// <summary>CYLATRO Wawi Modul Beschaffung Startbereiche Löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_634_Loeschen", Description = "Recht_Description_634_Loeschen", Order = 0)]
    Beschaffung_Startbereiche_Loeschen = 634,

    /// <summary>CYLATRO Wawi Modul Beschaffung Zielbereiche.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_635_Zielbereiche", Description = "Recht_Description_635_Zielbereiche", Order = 0)]
    Beschaffung_Zielbereiche = 635,

    /// <summary>CYLATRO Wawi Modul Beschaffung Zielbereiche Anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_636_Anlegen", Description = "Recht_Description_636_Anlegen", Order = 0)]
    Beschaffung_Zielbereiche_Anlegen = 636,

    /// <summary>CYLATRO Wawi Modul Beschaffung Zielbereiche Bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_637_Bearbeiten", Description = "Recht_Description_637_Bearbeiten", Order = 0)]
    Beschaffung_Zielbereiche_Bearbeiten = 637,

    /// <summary>CYLATRO Wawi Modul Beschaffung Zielbereiche Löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_638_Loeschen", Description = "Recht_Description_638_Loeschen", Order = 0)]
    Beschaffung_Zielbereiche_Loeschen = 638,

    /// <summary>Eingabe nicht reservierter Mengen erlauben.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_639_Mengeneingabeerlauben", Description = "Recht_Description_639_Mengeneingabeerlauben", Order = 0)]
    MDE_Mengeneingabe_Enabled = 639,

    /// <summary>API/SOAP.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_640_WAWIAPI", Description = "Recht_Description_640_WAWIAPI", Order = 0)]
    API = 640,

    /// <summary>API Ausgabe.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_641_Ausgabe", Description = "Recht_Description_641_Ausgabe", Order = 0)]
    API_Ausgabe = 641,

    /// <summary>Aufträge drucken/ior/mailen (auch extern).</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_642_DruckeAngebot", Description = "Recht_Description_642_DruckeAngebot", Order = 0)]
    API_DruckeAuftrag = 642,

    /// <summary>Angebote drucken/ior/mailen (auch extern).</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_643_DruckeAuftrag", Description = "Recht_Description_643_DruckeAuftrag", Order = 0)]
    API_DruckeAngebot = 643,

    /// <summary>Artikel-/Auftragsbestandkorrektur.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_644_Korrekturbuchung", Description = "Recht_Description_644_Korrekturbuchung", Order = 0)]
    API_Korrekturbuchung = 644,

    /// <summary>Version.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_645_Version", Description = "Recht_Description_645_Version", Order = 0)]
    API_Version = 645,

    /// <summary>Artikelrechnung/Gutschrift speichern.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_646_RechnungSpeichern", Description = "Recht_Description_646_RechnungSpeichern", Order = 0)]
    API_SpeicherRechnung = 646,

    /// <summary>Artikel.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_647_Artikel", Description = "Recht_Description_647_Artikel", Order = 0)]
    API_Artikel = 647,

    /// <summary>Artikelabfrage anzeigen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_648_Anzeigen", Description = "Recht_Description_648_Anzeigen", Order = 0)]
    API_Artikel_Read = 648,

    /// <summary>Artikel anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_649_Anlegen", Description = "Recht_Description_649_Anlegen", Order = 0)]
    API_Artikel_Create = 649,

    /// <summary>Artikel bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_650_Bearbeiten", Description = "Recht_Description_650_Bearbeiten", Order = 0)]
    API_Artikel_Update = 650,

    /// <summary>Artikel löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_651_Loeschen", Description = "Recht_Description_651_Loeschen", Order = 0)]
    API_Artikel_Delete = 651,

    /// <summary>Kunde.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_652_Kunden", Description = "Recht_Description_652_Kunden", Order = 0)]
    API_Kunde = 652,

    /// <summary>Kundenabfrage anzeigen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_653_Anzeigen", Description = "Recht_Description_653_Anzeigen", Order = 0)]
    API_Kunde_Read = 653,

    /// <summary>Kunden anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_654_Anlegen", Description = "Recht_Description_654_Anlegen", Order = 0)]
    API_Kunde_Create = 654,

    /// <summary>Kunden bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_655_Bearbeiten", Description = "Recht_Description_655_Bearbeiten", Order = 0)]
    API_Kunde_Update = 655,

    /// <summary>Kunden löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_656_Loeschen", Description = "Recht_Description_656_Loeschen", Order = 0)]
    API_Kunde_Delete = 656,

    /// <summary>MDE jederzeit Boxen tauschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_657_Boxenjederzeittauschen", Description = "Recht_Description_657_Boxenjederzeittauschen", Order = 0)]
    MDE_Info_BoxTauschen = 657,

    /// <summary>Aufträge.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_658_Auftraege", Description = "Recht_Description_658_Auftraege", Order = 0)]
    API_Auftrag = 658,

    /// <summary>Auftragsabfrage anzeigen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_659_Anzeigen", Description = "Recht_Description_659_Anzeigen", Order = 0)]
    API_Auftrag_Read = 659,

    /// <summary>Aufrage anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_660_Anlegen", Description = "Recht_Description_660_Anlegen", Order = 0)]
    API_Auftrag_Create = 660,

    /// <summary>Aufträge bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_661_Bearbeiten", Description = "Recht_Description_661_Bearbeiten", Order = 0)]
    API_Auftrag_Update = 661,

    /// <summary>Aufträge löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_662_Loeschen", Description = "Recht_Description_662_Loeschen", Order = 0)]
    API_Auftrag_Delete = 662,

    /// <summary>Angebot.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_663_Angebote", Description = "Recht_Description_663_Angebote", Order = 0)]
    API_Angebot = 663,

    /// <summary>Angebotsabfrage anzeigen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_664_Anzeigen", Description = "Recht_Description_664_Anzeigen", Order = 0)]
    API_Angebot_Read = 664,

    /// <summary>Angebote anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_665_Anlegen", Description = "Recht_Description_665_Anlegen", Order = 0)]
    API_Angebot_Create = 665,

    /// <summary>Angebote bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_666_Bearbeiten", Description = "Recht_Description_666_Bearbeiten", Order = 0)]
    API_Angebot_Update = 666,

    /// <summary>Angebote löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_667_Loeschen", Description = "Recht_Description_667_Loeschen", Order = 0)]
    API_Angebot_Delete = 667,

    /// <summary>CYLATRORepricer Einstellungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_668_CYLATRORepricerEinstellungen", Description = "Recht_Description_668_CYLATRORepricerEinstellungen", Order = 0)]
    MENUE_Plattformen_RepricerEinstellungen = 668,

    /// <summary>SCX Menüs SCX.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_669_SCX", Description = "Recht_Description_669_SCX", Order = 0)]
    MENUE_SCX = 669,

    /// <summary>Wawi SCX Menüs SCX Abgleich.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_670_SCXAbgleich", Description = "Recht_Description_670_SCXAbgleich", Order = 0)]
    MENUE_SCX_Abgleich = 670,

    /// <summary>MDE Nachschub Produktion.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_671_NachschubfuerProduktion", Description = "Recht_Description_671_NachschubfuerProduktion", Order = 0)]
    MDE_NachschubProduktion = 671,

    /// <summary>MDE Retoure.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_672_Retouren", Description = "Recht_Description_672_Retouren", Order = 0)]
    PACKTISCH_MDE_Retoure = 672,

    /// <summary>MDE Retoure Korrekturbetrag bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_673_Korrekturbetragbearbeiten", Description = "Recht_Description_673_Korrekturbetragbearbeiten", Order = 0)]
    PACKTISCH_MDE_Retoure_Bearbeiten = 673,

    /// <summary>MDE Retoure Status setzen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_674_Statussetzen", Description = "Recht_Description_674_Statussetzen", Order = 0)]
    PACKTISCH_MDE_Retoure_StatusSetzen = 674,

    /// <summary>MDE Retoure löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_675_Retoureloeschen", Description = "Recht_Description_675_Retoureloeschen", Order = 0)]
    PACKTISCH_MDE_Retoure_Loeschen = 675,

    /// <summary>MDE Retoure externen Kommentar bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_676_KommentarExtern", Description = "Recht_Description_676_KommentarExtern", Order = 0)]
    PACKTISCH_MDE_Retoure_KommentarExtern = 676,

    /// <summary>Wawi Rechnungen stornieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_677_Rechnungenstornieren", Description = "Recht_Description_677_Rechnungenstornieren", Order = 0)]
    RECHNUNGEN_STORNIEREN = 677,

    /// <summary>Wawi Stornorechnungen öffnen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_678_Stornorechnungenoeffnen", Description = "Recht_Description_678_Stornorechnungenoeffnen", Order = 0)]
    STORNORECHNUNGEN_OEFFNEN = 678,

    /// <summary>Wawi Rechnungskorrekturen stornieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_679_Rechnungskorrekturenstornieren", Description = "Recht_Description_679_Rechnungskorrekturenstornieren", Order = 0)]
    RECHNUNGSKORREKTUREN_STORNIEREN = 679,

    /// <summary>Wawi Stornorechnungskorrekturen öffnen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_680_Stornorechnungskorrekturenoeffnen", Description = "Recht_Description_680_Stornorechnungskorrekturenoeffnen", Order = 0)]
    STORNORECHNUNGSKORREKTUREN_OEFFNEN = 680,

    /// <summary>Workflows.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_681_Workflows", Description = "Recht_Description_681_Workflows", Order = 0)]
    API_Workflow = 681,

    /// <summary>Workflow ausführen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_682_Ausfuehren", Description = "Recht_Description_682_Ausfuehren", Order = 0)]
    API_Workflow_Read = 682,

    /// <summary>MDE Sammelkommissionierung Pickliste löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_683_Picklisteloeschen", Description = "Recht_Description_683_Picklisteloeschen", Order = 0)]
    MDE_Sammelkommissionierung_PicklisteLöschen = 683,

    /// <summary>MDE Rollende Kommissionierung Pickliste löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_684_Picklisteloeschen", Description = "Recht_Description_684_Picklisteloeschen", Order = 0)]
    MDE_RollendeKommi_PicklisteLöschen = 684,

    /// <summary>Packtisch MDE Sammelkommissionierung Pickliste löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_685_Picklisteloeschen", Description = "Recht_Description_685_Picklisteloeschen", Order = 0)]
    PACKTISCH_MDE_SammelkommissionierungPicklisteLöschen = 685,

    /// <summary>MDE Laufende Inventur.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_686_LaufendeInventur", Description = "Recht_Description_686_LaufendeInventur", Order = 0)]
    MDE_LaufendeInventur = 686,

    /// <summary>MDE Laufende Inventur Inventur überspringen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_687_Inventurueberspringen", Description = "Recht_Description_687_Inventurueberspringen", Order = 0)]
    MDE_LaufendeInventurSkip = 687,

    /// <summary>Wawi Menüs Versand Track and Trace.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_688_CYLATROTrackTrace", Description = "Recht_Description_688_CYLATROTrackTrace", Order = 0)]
    MENUE_VERSAND_TrackAndTrace = 688,

    /// <summary>Kasseneinstellungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_690_Kasseneinstellungen", Description = "Recht_Description_690_Kasseneinstellungen", Order = 0)]
    MENUE_ADMIN_KASSENEINSTELLUNGEN = 690,

    /// <summary>Wawi Menüs Versand Versandplattform.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_691_Versandplattform", Description = "Recht_Description_691_Versandplattform", Order = 0)]
    MENUE_VERSAND_Versandplattform = 691,

    /// <summary>Wawi Menüs Hilfe Feature Flags Framework.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_692_FeatureFlagsFramework", Description = "Recht_Description_692_FeatureFlagsFramework", Order = 0)]
    MENUE_Hilfe_Features = 692,

    /// <summary>Wawi Menüs DATEV Rechnungsdatenservice.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_693_DatevRechnungsdatenservice", Description = "Recht_Description_693_DatevRechnungsdatenservice", Order = 0)]
    MENUE_ZAHLUNGEN_DatevRechnungsdatenservice = 693,

    /// <summary>Produktion Toolbar.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_694_Toolbar_Produktion", Description = "Recht_Description_694_Toolbar_Produktion", Order = 0)]
    PPS_Toolbar_Production = 694,

    /// <summary>Produktion Stammdaten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_695_Stammdaten", Description = "Recht_Description_695_Stammdaten", Order = 0)]
    PPS_MasterData = 695,

    /// <summary>Produktionsbetriebe verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_696_Produktionsbetriebe", Description = "Recht_Description_696_Produktionsbetriebe", Order = 0)]
    PPS_MasterData_Facilities = 696,

    /// <summary>Produktionsbetrieb Übersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionFacilities_Overview_Name", Description = "PPS_ProductionFacilities_Overview_Description")]
    PPS_ProductionFacilities_Overview = 697,

    /// <summary>Produktionsartikel verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_698_Produktionsartikel", Description = "Recht_Description_698_Produktionsartikel", Order = 0)]
    PPS_MasterData_ProductionItems = 698,

    /// <summary>Produktionsartikel Übersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionItems_Overview_Name", Description = "PPS_ProductionItems_Overview_Description")]
    PPS_ProductionItems_Overview = 699,

    /// <summary>Arbeitsgänge verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_700_Arbeitsgänge", Description = "Recht_Description_700_Arbeitsgänge", Order = 0)]
    PPS_MasterData_Operations = 700,

    /// <summary>Arbeitsgänge Übersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Operations_Overview_Name", Description = "PPS_Operations_Overview_Description")]
    PPS_Operations_Overview = 701,

    /// <summary>Ressourcen verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_702_Ressourcen", Description = "Recht_Description_702_Ressourcen", Order = 0)]
    PPS_MasterData_Resources = 702,

    /// <summary>Benutzerresourcen verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_703_Benutzerresourcen", Description = "Recht_Description_703_Benutzerresourcen", Order = 0)]
    PPS_MasterData_Resources_UserResources = 703,

    /// <summary>Benutzerresourcen Übersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_UserResources_Overview_Name", Description = "PPS_UserResources_Overview_Description")]
    PPS_UserResources_Overview = 704,

    /// <summary>Arbeitsplätze verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_705_Arbeitsplätze", Description = "Recht_Description_705_Arbeitsplätze", Order = 0)]
    PPS_MasterData_Resources_WorkbenchResources = 705,

    /// <summary>Arbeitsplätze anzeigen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_WorkbenchResources_View_Name", Description = "PPS_WorkbenchResources_View_Description")]
    PPS_WorkbenchResources_View = 706,

    /// <summary>Werkzeuge verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_707_Werkzeuge", Description = "Recht_Description_707_Werkzeuge", Order = 0)]
    PPS_MasterData_Resources_ToolsResources = 707,

    /// <summary>Werkzeuge Übersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ToolsResources_Overview_Name", Description = "PPS_ToolsResources_Overview_Description")]
    PPS_ToolsResources_Overview = 708,

    /// <summary>Planung verwenden.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_709_Planung", Description = "Recht_Description_709_Planung", Order = 0)]
    PPS_Planing = 709,

    /// <summary>Disposition.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_710_Disposition", Description = "Recht_Description_710_Disposition", Order = 0)]
    PPS_Planing_Disposition = 710,

    /// <summary>Produktionsangebote.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_712_Produktionsangebote", Description = "Recht_Description_712_Produktionsangebote", Order = 0)]
    PPS_Produktion_Planung_Produktionsangebote = 712,

    /// <summary>Produktionsangebot Übersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionOffer_Overview_Name", Description = "PPS_ProductionOffer_Overview_Description")]
    PPS_ProductionOffer_Overview = 713,

    /// <summary>Fertigungsaufträge verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_714_Fertigungsaufträge", Description = "Recht_Description_714_Fertigungsaufträge", Order = 0)]
    PPS_Planing_ProductionOrders = 714,

    /// <summary>Fertigungsauftrag Übersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionOrders_Overview_Name", Description = "PPS_ProductionOrders_Overview_Description")]
    PPS_ProductionOrders_Overview = 715,

    /// <summary>Kanban-Board.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_716_Kanban_Board", Description = "Recht_Description_716_Kanban_Board", Order = 0)]
    PPS_Planing_KanbanBoard = 716,

    /// <summary>Gantt-Diagramm.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_717_Gantt_Diagramm", Description = "Recht_Description_717_Gantt_Diagramm", Order = 0)]
    PPS_Planing_GanttDiagram = 717,

    /// <summary>Bedarfliste.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_718_Bedarfliste", Description = "Recht_Description_718_Bedarfliste", Order = 0)]
    PPS_Planing_Demands = 718,

    /// <summary>Bedarfliste Übersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Demands_Overview_Name", Description = "PPS_Demands_Overview_Description")]
    PPS_Demands_Overview = 719,

    /// <summary>Fertigung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_720_Fertigung", Description = "Recht_Description_720_Fertigung", Order = 0)]
    PPS_Preparation = 720,

    /// <summary>Produktionssitzungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_721_Produktionssitzungen", Description = "Recht_Description_721_Produktionssitzungen", Order = 0)]
    PPS_Planing_ProductionProcess = 721,

    /// <summary>Produktionssitzungen Übersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionSessions_Overview_Name", Description = "PPS_ProductionSessions_Overview_Description")]
    PPS_ProductionSessions_Overview = 722,

    /// <summary>Nachschubaufträge verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_723_Nachschubaufträge", Description = "Recht_Description_723_Nachschubaufträge", Order = 0)]
    PPS_Planing_Replenishments = 723,

    /// <summary>Nachschubauftrag Übersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ReplenishmentOrders_Overview_Name", Description = "PPS_ReplenishmentOrders_Overview_Description")]
    PPS_ReplenishmentOrders_Overview = 724,

    /// <summary>Nachschubauftrag Abbrechen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ReplenishmentOrders_Cancel_Name", Description = "PPS_ReplenishmentOrders_Cancel_Description")]
    PPS_ReplenishmentOrders_Cancel = 725,

    /// <summary>Produktionssitzungen verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Root_Name", Description = "PPS_Workbench_Root_Tooltip")]
    PPS_Workbench_Root = 726,

    /// <summary>Allgemein.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Main_Root_Name", Description = "PPS_Workbench_Main_Root_Tooltip")]
    PPS_Workbench_Main_Root = 727,

    /// <summary>Auslagerliste.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Main_Usage_Name", Description = "PPS_Workbench_Main_Usage_Tooltip")]
    PPS_Workbench_Main_Usage = 728,

    /// <summary>Drucken.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Main_PrintLabels_Name", Description = "PPS_Workbench_Main_PrintLabels_Tooltip")]
    PPS_Workbench_Main_PrintLabels = 729,

    /// <summary>Entnahme.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Processing_Root_Name", Description = "PPS_Workbench_Processing_Root_Tooltip")]
    PPS_Workbench_Processing_Root = 730,

    /// <summary>Ausgelagerte Bestände.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Processing_Session_Root_Name", Description = "PPS_Workbench_Processing_Session_Root_Tooltip")]
    PPS_Workbench_Processing_Session_Root = 731,

    /// <summary>Holen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Processing_Session_Cancel_Name", Description = "PPS_Workbench_Processing_Session_Cancel_Tooltip")]
    PPS_Workbench_Processing_Session_Cancel = 733,

    /// <summary>Bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Processing_Session_Resume_Name", Description = "PPS_Workbench_Processing_Session_Resume_Tooltip")]
    PPS_Workbench_Processing_Session_Resume = 734,

    /// <summary>Löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Processing_Session_Delete_Name", Description = "PPS_Workbench_Processing_Session_Delete_Tooltip")]
    PPS_Workbench_Processing_Session_Delete = 735,

    /// <summary>Einfache Fertigung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Processing_SimpleProduction_Root_Name", Description = "PPS_Workbench_Processing_SimpleProduction_Root_Tooltip")]
    PPS_Workbench_Processing_SimpleProduction_Root = 736,

    /// <summary>Übersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Processing_SimpleProduction_Name", Description = "PPS_Workbench_Processing_SimpleProduction_Tooltip")]
    PPS_Workbench_Processing_SimpleProduction = 737,

    /// <summary>Fertigungsauftrag erstellen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Processing_SimpleProduction_Create_Name", Description = "PPS_Workbench_Processing_SimpleProduction_Create_Tooltip")]
    PPS_Workbench_Processing_SimpleProduction_Create = 738,

    /// <summary>Produktion Disposition.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Processing_DispositionProduction_Root_Name", Description = "PPS_Workbench_Processing_DispositionProduction_Root_Tooltip")]
    PPS_Workbench_Processing_DispositionProduction_Root = 739,

    /// <summary>Übersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Processing_DispositionProduction_Name", Description = "PPS_Workbench_Processing_DispositionProduction_Tooltip")]
    PPS_Workbench_Processing_DispositionProduction = 740,

    /// <summary>Fertigungsauftrag erstellen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Processing_DispositionProduction_Create_Name", Description = "PPS_Workbench_Processing_DispositionProduction_Create_Tooltip")]
    PPS_Workbench_Processing_DispositionProduction_Create = 741,

    /// <summary>Fertigungsauftrag.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Processing_ProductionOrder_Root_Name", Description = "PPS_Workbench_Processing_ProductionOrder_Root_Tooltip")]
    PPS_Workbench_Processing_ProductionOrder_Root = 742,

    /// <summary>Übersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Processing_ProductionOrder_Name", Description = "PPS_Workbench_Processing_ProductionOrder_Tooltip")]
    PPS_Workbench_Processing_ProductionOrder = 743,

    /// <summary>Fertigungsauftrag erstellen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Processing_ProductionOrder_Create_Name", Description = "PPS_Workbench_Processing_ProductionOrder_Create_Tooltip")]
    PPS_Workbench_Processing_ProductionOrder_Create = 744,

    /// <summary>Interne Bewegungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Internal_Root_Name", Description = "PPS_Workbench_Internal_Root_Tooltip")]
    PPS_Workbench_Internal_Root = 745,

    /// <summary>Einlagern.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Internal_InboundPosting_Name", Description = "PPS_Workbench_Internal_InboundPosting_Tooltip")]
    PPS_Workbench_Internal_InboundPosting = 746,

    /// <summary>Auslagern.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Internal_OutboundPosting_Name", Description = "PPS_Workbench_Internal_OutboundPosting_Tooltip")]
    PPS_Workbench_Internal_OutboundPosting = 747,

    /// <summary>Nachschubaufträge verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Internal_ReplenishmentOrders_Name", Description = "PPS_Workbench_Internal_ReplenishmentOrders_Tooltip")]
    PPS_Workbench_Internal_ReplenishmentOrders = 748,

    /// <summary>Nachschubauftrag Abbrechen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Internal_ReplenishmentOrders_Cancel_Name", Description = "PPS_Workbench_Internal_ReplenishmentOrders_Cancel_Tooltip")]
    PPS_Workbench_Internal_ReplenishmentOrders_Cancel = 749,

    /// <summary>Platzumlagerung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Internal_BinOverview_Name", Description = "PPS_Workbench_Internal_BinOverview_Tooltip")]
    PPS_Workbench_Internal_BinOverview = 750,

    /// <summary>Artikelumlagerung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Internal_ItemsOverview_Name", Description = "PPS_Workbench_Internal_ItemsOverview_Tooltip")]
    PPS_Workbench_Internal_ItemsOverview = 751,

    /// <summary>Einstellungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Settings_Root_Name", Description = "PPS_Workbench_Settings_Root_Tooltip")]
    PPS_Workbench_Settings_Root = 752,

    /// <summary>Allgemein.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Settings_Main_Name", Description = "PPS_Workbench_Settings_Main_Tooltip")]
    PPS_Workbench_Settings_Main = 753,

    /// <summary>Amazon Versandgruppen verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Amazon_Versandgruppen_Name", Description = "Amazon_Versandgruppen_Description")]
    Amazon_Versandgruppen = 754,

    /// <summary>SCX Menüs Verkaufskanalmapping.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "SCX_Verkaufskanalmapping_Name", Description = "SCX_Verkaufskanalmapping_Description")]
    SCX_Verkaufskanalmapping = 755,

    /// <summary>SCX Menüs Variationsmapping.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "SCX_Variationsmapping_Name", Description = "SCX_Variationsmapping_Description")]
    SCX_Variationsmapping = 756,

    /// <summary>SCX Menüs Kategoriefelder.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "SCX_Kategoriefelder_Name", Description = "SCX_KategorieFelder_Description")]
    SCX_Kategoriefelder = 757,

    /// <summary>Verkaufskanäle/Marktplätze verwalten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Verkaufskanaele_Marktplaetze_Name", Description = "Verkaufskanaele_Marktplaetze_Description")]
    Verkaufskanaele_Verwalten = 758,

    /// <summary>Zugriffsrecht für das Ticketsystem.</summary>
    TICKETSYSTEM_GRUPPENVERWALTUNG = 759,

    /// <summary>Produktion.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_760", Description = "Recht_Description_760")]
    Menu_Production = 760,

    /// <summary>Controlling.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_761", Description = "Recht_Description_761")]
    Menu_Controlling = 761,

    /// <summary>Manueller Abgleich.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_762", Description = "Recht_Description_762")]
    Menu_Controlling_ManualSync = 762,

    /// <summary>Vollständiger Abgleich.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_763", Description = "Recht_Description_763")]
    Menu_Controlling_CompleteSync = 763,

    /// <summary>Verlauf.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_764", Description = "Recht_Description_764")]
    Menu_Controlling_Log = 764,

    /// <summary>Ressourcen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_765", Description = "Recht_Description_765")]
    Menu_Production_Resources = 765,

    /// <summary>Ressourcenkategorien.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_766", Description = "Recht_Description_766")]
    Menu_Production_Resources_ResourceTypes = 766,

    /// <summary>Ressourcengruppen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_767", Description = "Recht_Description_767")]
    Menu_Production_Resources_ResourceGroups = 767,

    /// <summary>Prozesseinstellungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_768", Description = "Recht_Description_768")]
    Menu_Production_Processparameter = 768,

    /// <summary>Service Desk.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_769", Description = "Recht_Description_769")]
    Menu_ServiceDesk = 769,

    /// <summary>Postfächer.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_770", Description = "Recht_Description_770")]
    Menu_ServiceDesk_Postfaecher = 770,

    /// <summary>Signaturen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_771", Description = "Recht_Description_771")]
    Menu_ServiceDesk_Signaturen = 771,

    /// <summary>Ticket-Status.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_772", Description = "Recht_Description_772")]
    Menu_ServiceDesk_TicketStatus = 772,

    /// <summary>Zugriffsrechte.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_773", Description = "Recht_Description_773")]
    Menu_ServiceDesk_ZugriffsRechte = 773,

    /// <summary>Sicherheitseinstellungen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_774", Description = "Recht_Description_774")]
    Menu_ServiceDesk_Sicherheit = 774,

    /// <summary>Artikelnummer übernehmen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_775", Description = "Recht_Description_775")]
    MDE_ArtikelnummerUebernehmen = 775,

    /// <summary>Artikelnummer übernehmen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_776", Description = "Recht_Description_776")]
    PACKTISCH_MDE_ArtikelnummerUebernehmen = 776,

    /// <summary>Artikelnummer übernehmen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_777", Description = "Recht_Description_777")]
    MDE_RollendeKommi_ArtikelnummerUebernehmen = 777,

    /// <summary>Schnelle Produktion.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_SimplifiedProduction_Name", Description = "PPS_Workbench_SimplifiedProduction_Description")]
    PPS_Workbench_SimplifiedProduction = 778,

    /// <summary>Nachproduzieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Workbench_Processing_ProductionAssistant_Name", Description = "PPS_Workbench_Processing_ProductionAssistant_Description")]
    PPS_Workbench_Processing_ProductionAssistant = 779,

    /// <summary>Leitcodierung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_780_Leitcodierung", Description = "Recht_Description_780_Leitcodierung", Order = 0)]
    MENUE_Admin_Leitcodierung = 780,

    /// <summary>Stücklisten im Überblick.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_781_PPS_BOM_Show", Description = "Recht_Description_781_PPS_BOM_Show")]
    PPS_BOM_Show = 781,

    /// <summary>Stückliste anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_782_PPS_BOM_Create", Description = "Recht_Description_782_PPS_BOM_Create")]
    PPS_BOM_Create = 782,

    /// <summary>Stückliste duplizieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_783_PPS_BOM_Clone", Description = "Recht_Description_783_PPS_BOM_Clone")]
    PPS_BOM_Clone = 783,

    /// <summary>Stückliste bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_783_PPS_BOM_Update", Description = "Recht_Description_783_PPS_BOM_Update")]
    PPS_BOM_Update = 784,

    /// <summary>Eigene Felder.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_CustomFields_Name", Description = "PPS_CustomFields_Description")]
    PPS_CustomFields = 785,

    /// <summary>Eigene Felder einsehen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_CustomFields_Show_Name", Description = "PPS_CustomFields_Show_Description")]
    PPS_CustomFields_Show = 786,

    /// <summary>Eigene Felder anlegen/Importieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_CustomFields_Create_Name", Description = "PPS_CustomFields_Create_Description")]
    PPS_CustomFields_Create = 787,

    /// <summary>Eigene Felder bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_CustomFields_Update_Name", Description = "PPS_CustomFields_Update_Description")]
    PPS_CustomFields_Update = 788,

    /// <summary>Prozesseinstellungen im Überblick.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Processparameter_Name", Description = "PPS_Processparameter_Description")]
    PPS_Processparameter = 789,

    /// <summary>Prozesseinstellung einsehen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Processparameter_Show_Name", Description = "PPS_Processparameter_Show_Description")]
    PPS_Processparameter_Show = 791,

    /// <summary>Prozesseinstellung anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Processparameter_Create_Name", Description = "PPS_Processparameter_Create_Description")]
    PPS_Processparameter_Create = 792,

    /// <summary>Prozesseinstellungen bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Processparameter_Update_Name", Description = "PPS_Processparameter_Update_Description")]
    PPS_Processparameter_Update = 793,

    /// <summary>Arbeitsgänge im Überblick.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Operations_Show_Name", Description = "PPS_Operations_Show_Description")]
    PPS_Operations_Show = 794,

    /// <summary>Arbeitsgänge anlegen/importieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Operations_Create_Name", Description = "PPS_Operations_Create_Description")]
    PPS_Operations_Create = 795,

    /// <summary>Arbeitsgänge bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Operations_Update_Name", Description = "PPS_Operations_Update_Description")]
    PPS_Operations_Update = 796,

    /// <summary>Prozesseinstellungen zum Arbeitsgang hinzufügen/löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_OperationsProcessParameter_Name", Description = "PPS_OperationsProcessParameter_Description")]
    PPS_OperationsProcessParameter = 797,

    /// <summary>Eigene Felder zum Arbeitsgang hinzufügen/löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_OperationsCustomFields_Name", Description = "PPS_OperationsCustomFields_Description")]
    PPS_OperationsCustomFields = 798,

    /// <summary>Arbeitsgangsschritte bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_OperationsSteps_Name", Description = "PPS_OperationsSteps_Description")]
    PPS_OperationsSteps = 799,

    /// <summary>Produktionsbetrieb einsehen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionFacilities_Show_Name", Description = "PPS_ProductionFacilities_Show_Description")]
    PPS_ProductionFacilities_Show = 804,

    /// <summary>Produktionsbetrieb anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionFacilities_Create_Name", Description = "PPS_ProductionFacilities_Create_Description")]
    PPS_ProductionFacilities_Create = 805,

    /// <summary>Produktionsbetrieb bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionFacilities_Update_Name", Description = "PPS_ProductionFacilities_Update_Description")]
    PPS_ProductionFacilities_Update = 806,

    /// <summary>Produktionsartikel einsehen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionItems_Show_Name", Description = "PPS_ProductionItems_Show_Description")]
    PPS_ProductionItems_Show = 807,

    /// <summary>Produktionsartikel anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionItems_Create_Name", Description = "PPS_ProductionItems_Create_Description")]
    PPS_ProductionItems_Create = 808,

    /// <summary>Produktionsartikel bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionItems_Update_Name", Description = "PPS_ProductionItems_Update_Description")]
    PPS_ProductionItems_Update = 809,

    /// <summary>Eigene Felder zum Produktionsartikel hinzufügen/löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionItemsCustomFields_Name", Description = "PPS_ProductionItemsCustomFields_Description")]
    PPS_ProductionItemsCustomFields = 810,

    /// <summary>Prozesseinstellungen zum Produktionsartikel hinzufügen/löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionItemsProcessParameter_Name", Description = "PPS_ProductionItemsProcessParameter_Description")]
    PPS_ProductionItemsProcessParameter = 811,

    /// <summary>Produzieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionItems_Produce_Name", Description = "PPS_ProductionItems_Produce_Description")]
    PPS_ProductionItems_Produce = 812,

    /// <summary>Weiteres Ergebnis.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_AdditionalResults_Name", Description = "PPS_AdditionalResults_Description")]
    PPS_AdditionalResults = 813,

    /// <summary>Weitere Ergebnisse Übersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_AdditionalResults_Overview_Name", Description = "PPS_AdditionalResults_Overview_Description")]
    PPS_AdditionalResults_Overview = 814,

    /// <summary>Weitere Ergebnisse anzeigen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_AdditionalResults_Show_Name", Description = "PPS_AdditionalResults_Show_Description")]
    PPS_AdditionalResults_Show = 815,

    /// <summary>Weitere Ergebnisse anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_AdditionalResults_Create_Name", Description = "PPS_AdditionalResults_Create_Description")]
    PPS_AdditionalResults_Create = 816,

    /// <summary>Weitere Ergebnisse bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_AdditionalResults_Update_Name", Description = "PPS_AdditionalResults_Update_Description")]
    PPS_AdditionalResults_Update = 817,

    /// <summary>Benutzerresourcen einsehen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_UserResources_Show_Name", Description = "PPS_UserResources_Show_Description")]
    PPS_UserResources_Show = 818,

    /// <summary>Benutzerresource anlegen/Importieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_UserResources_Create_Name", Description = "PPS_UserResources_Create_Description")]
    PPS_UserResources_Create = 819,

    /// <summary>Benutzerresource bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_UserResources_Update_Name", Description = "PPS_UserResources_Update_Description")]
    PPS_UserResources_Update = 820,

    /// <summary>Arbeitsplätze anlegen/Importieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_WorkbenchResources_Create_Name", Description = "PPS_WorkbenchResources_Create_Description")]
    PPS_WorkbenchResources_Create = 822,

    /// <summary>Arbeitsplatz bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_WorkbenchResources_Edit_Name", Description = "PPS_WorkbenchResources_Edit_Description")]
    PPS_WorkbenchResources_Edit = 823,

    /// <summary>Werkzeugressource einsehen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ToolsResources_Show_Name", Description = "PPS_ToolsResources_Show_Description")]
    PPS_ToolsResources_Show = 824,

    /// <summary>Werkzeugressource anlegen/importieren.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ToolsResources_Create_Name", Description = "PPS_ToolsResources_Create_Description")]
    PPS_ToolsResources_Create = 825,

    /// <summary>Werkzeugressource bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ToolsResources_Update_Name", Description = "PPS_ToolsResources_Update_Description")]
    PPS_ToolsResources_Update = 826,

    /// <summary>Dispositionsübersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Disposition_Overview_Name", Description = "PPS_Disposition_Overview_Description")]
    PPS_Disposition_Overview = 827,

    /// <summary>Fertigung im Vorgriff durchführen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_828_PPS_Disposition_Produce", Description = "Recht_Description_828_PPS_Disposition_Produce")]
    PPS_Disposition_Produce = 828,

    /// <summary>In Fertigungsauftrag wandeln.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_829_PPS_Disposition_Transform_To_ProductionOrder", Description = "Recht_Description_829_PPS_Disposition_Transform_To_ProductionOrder")]
    PPS_Disposition_Transform_To_ProductionOrder = 829,

    /// <summary>Produktionsangebot anzeigen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionOffer_Show_Name", Description = "PPS_ProductionOffer_Show_Description")]
    PPS_ProductionOffer_Show = 831,

    /// <summary>Neues Produktionsangebot anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionOffer_Create_Name", Description = "PPS_ProductionOffer_Create_Description")]
    PPS_ProductionOffer_Create = 832,

    /// <summary>Fertigungsauftrag einsehen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionOrders_Show_Name", Description = "PPS_ProductionOrders_Show_Description")]
    PPS_ProductionOrders_Show = 833,

    /// <summary>Neuen Fertigungsauftrag anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionOrders_Create_Name", Description = "PPS_ProductionOrders_Create_Description")]
    PPS_ProductionOrders_Create = 834,

    /// <summary>Fertigungsauftrag bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionOrders_Update_Name", Description = "PPS_ProductionOrders_Update_Description")]
    PPS_ProductionOrders_Update = 835,

    /// <summary>Fertigungsauftrag freigeben.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionOrders_Release_Name", Description = "PPS_ProductionOrders_Release_Description")]
    PPS_ProductionOrders_Release = 836,

    /// <summary>Bedarf anlegen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Demands_Create_Name", Description = "PPS_Demands_Create_Description")]
    PPS_Demands_Create = 837,

    /// <summary>Bedarf abbrechen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_Demands_Cancel_Name", Description = "PPS_Demands_Cancel_Description")]
    PPS_Demands_Cancel = 838,

    /// <summary>Stückliste im Fertigungsauftrag.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_839_PPS_BOM", Description = "Recht_Description_839_PPS_BOM")]
    PPS_BOM = 839,

    /// <summary>Produktionsartikel im Fertigungsauftrag bearbeiten.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_ProductionOrders_ProductionOrderCustomization_Name", Description = "PPS_ProductionOrders_ProductionOrderCustomization_Description")]
    PPS_ProductionOrders_ProductionOrderCustomization = 840,

    /// <summary>Individuelle Stücklisten im Auftrag.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_841_IndividuelleStuecklisten", Description = "Recht_Description_841_IndividuelleStuecklisten")]
    Verkauf_Auftragsdetails_IndividuelleStuecklisten = 841,

    /// <summary>Verwaltung der Ansprechpartner für Produktkonformität.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_842_ProductComplianceContactManagement", Description = "Recht_Description_842_ProductComplianceContactManagement")]
    ProductComplianceContactManagement = 842,

    /// <summary>Maschinenressourcen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_843_Machineresourcen", Description = "Recht_Description_843_Machineresourcen", Order = 0)]
    PPS_MasterData_Resources_MachineResources = 843,

    /// <summary>Maschinenressource Übersicht.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_MachineResources_Overview_Name", Description = "PPS_MachineResources_Overview_Description")]
    PPS_MachineResources_Overview = 844,

    /// <summary>CloudConnect verbinden.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_845_CloudConnect_Verbinden", Description = "Recht_Description_845_CloudConnect_Verbinden", Order = 0)]
    MENUE_ADMIN_CLOUDCONNECT_CONNECT = 845,

    /// <summary>Fertigungsauftrag freigeben ohne Reservierung/Startreservierung.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_846_PPS_ProductionOrders_ApprovalWithoutReservation", Description = "Recht_Description_846_PPS_ProductionOrders_ApprovalWithoutReservation", Order = 0)]
    PPS_ProductionOrders_ApprovalWithoutReservation = 846,

    /// <summary>Produktionsartikel auf Einkaufsliste setzen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_847_PPS_ProductionItem_AddToShoppingList", Description = "Recht_Description_847_PPS_ProductionItem_AddToShoppingList", Order = 0)]
    PPS_ProductionItem_AddToShoppingList = 847,

    /// <summary>Weiteres Ergebnis löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_848_PPS_AdditionalResults_Delete", Description = "Recht_Description_848_PPS_AdditionalResults_Delete", Order = 0)]
    PPS_AdditionalResults_Delete = 848,

    /// <summary>Produktionsartikel löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_849_PPS_ProductionItems_Delete", Description = "Recht_Description_849_PPS_ProductionItems_Delete", Order = 0)]
    PPS_ProductionItems_Delete = 849,

    /// <summary>Fertigungsauftrag löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_850_PPS_ProductionOrder_Delete", Description = "Recht_Description_850_PPS_ProductionOrders_Delete", Order = 0)]
    PPS_ProductionOrder_Delete = 850,

    /// <summary>Stücklistenstatus ändern.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_851_PPS_BOM_StatusUpdate", Description = "Recht_Description_851_PPS_BOM_StatusUpdate", Order = 0)]
    PPS_BOM_StatusUpdate = 851,

    /// <summary>Arbeitsplatz löschen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "PPS_WorkbenchResources_Delete_Name", Description = "PPS_WorkbenchResources_Delete_Description")]
    PPS_WorkbenchResources_Delete = 855,

    /// <summary>MDE Box umbuchen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_856_TransferBox", Description = "Recht_Description_856_TransferBox")]
    MDE_TransferBox = 856,

    /// <summary>MDE Box nach Artikelkommissionierung umbuchen.</summary>
    [Display(ResourceType = typeof(RightResources), Name = "Recht_Name_857_TransferBoxAfterPickToBox", Description = "Recht_Description_857_TransferBoxAfterPickToBox")]
    MDE_RollendeKommi_TransferBoxAtTheEnd = 857,

    // Rechte, die Statistik und Verkaufskanäle prüfen. Ihre Werte sind hier neu vergeben (ab 1000),
    // damit sie mit keinem Recht oben zusammenfallen.
    AmazonShopeinstellungen = 1000,
    AnalyseRechnungskorrekturAnzahl = 1001,
    AnalyseRechnungskorrekturPos = 1002,
    AnalyseRechnungskorrekturPosBetrag = 1003,
    AnalyseRechnungskorrekturPosMenge = 1004,
    Artikel = 1005,
    Artikel_Hersteller_und_Herstellernummern = 1006,
    ARTIKEL_INHALT_EMPFAENGER_LIEFERANTEN_VIEW = 1007,
    Artikel_KArtikel_Shopartikeleinstellungen = 1008,
    Auftragsstatistik = 1009,
    Auswertung_Verkauf_Allgemein_Amazon = 1010,
    Auswertung_Verkauf_Allgemein_MwSt = 1011,
    Benutzer_einsehen = 1012,
    Bestellabwicklung_Lager_WarenlagerAnzeigen = 1013,
    Bestellabwicklung_Versandarten_VersandartenAnzeigen = 1014,
    Bestellabwicklung_Versandarten_ZahlungsartenAnzeigen = 1015,
    Bestellungen = 1016,
    Bestellungen_AusgangsrechnungenUndEingangsrechnungenAnzeigen = 1017,
    Bestellungen_AusgangsrechnungenUndEingangsrechnungenAuswertungAlle = 1018,
    Bestellungen_Lieferantenbestellungen = 1019,
    Bestellungen_LieferantenbestellungenPositionenBetrachten = 1020,
    Bestellungen_LieferantenbestellungenPositionenMengen = 1021,
    Core_ApiKeys_Anzeigen = 1022,
    CylatroShopEinstellungen = 1023,
    DASHBOARD = 1024,
    DatawareHouse_Statistikfilter_Artikel = 1025,
    Ebay_Account_Verwaltung = 1026,
    EbayEditor = 1027,
    EBayShopeinstellungen = 1028,
    Einstellungen_Benutzerverwaltung = 1029,
    Einstellungen_Plattform_anzeigen_bearbeiten = 1030,
    Externe_Statistik_Beschaffung = 1031,
    Externe_Statistik_Eingangsrechnungen = 1032,
    Externe_Statistik_Einkauf = 1033,
    Externe_Statistik_Retouren = 1034,
    Externe_Statistik_Retourenposition = 1035,
    Firmen = 1036,
    Kunde = 1037,
    KUNDEN_VIEW = 1038,
    KundenverwaltungKundenlogin = 1039,
    Lagerstatistik = 1040,
    Land = 1041,
    LIEFERADRESSEN_VIEW = 1042,
    Lieferantenbestellung = 1043,
    OBJ_GuBW_Allg_VerkaufskanaeleVerwalten = 1044,
    RechnungAnzeigen = 1045,
    RechnungPositionAnzeigen = 1046,
    Rechnungskorrektur = 1047,
    Retoure = 1048,
    Retouren = 1049,
    RpViewRetouren = 1050,
    Stammdaten_Firma = 1051,
    STAT_AUSWERTUNG_21_06 = 1052,
    STAT_AUSWERTUNG_27_04 = 1053,
    STAT_AUSWERTUNG_27_08 = 1054,
    STAT_AUSWERTUNG_27_10 = 1055,
    STAT_AUSWERTUNG_27_11 = 1056,
    Statistik_Offene_Posten_anzeigen = 1057,
    Statistik_Rechnungskorrekturen_anzeigen = 1058,
    Statistik_Verkauf_Anzahl = 1059,
    Statistik_Verkauf_Gewinn = 1060,
    Statistik_Verkauf_Menge = 1061,
    Statistik_Vorlagenauswahl_Bestellung = 1062,
    Statistik_Vorlagenauswahl_Bestellung_Anzahl = 1063,
    Statistik_Vorlagenauswahl_Summen_Bestellung = 1064,
    Statistik_Zahlungen_Anzeigen = 1065,
    StatistikArtikelZustand = 1066,
    StatistikBestellpositionenBetrag = 1067,
    StatistikBestellpositionenMenge = 1068,
    StatistikRetouren = 1069,
    StatistikRetourenCount = 1070,
    StatistikRetourenRetouren = 1071,
    Systemeinstellungen_cylatroWarenlager = 1072,
    Verkaufen_EBay_Dashboard_EBayBereichAnzeigen = 1073,
    Versandart_Anzeigen = 1074,
    Versandarten = 1075,
    View_Warenlager = 1076,
    ViewAdressen = 1077,
    ViewFirma = 1078,
    ViewRetouren = 1079,
    Vk_Shop = 1080,
    Warenlager = 1081,
    Warenlager_Lieferant_bearbeiten_anzeigen = 1082,
    Warenstatistik = 1083,
    WAWI_ANSICHT_ANGEBOTEAUFTRAEGEGUTSCHRIFTEN_GUTSCHRIFTEN = 1084,
    WAWI_ANSICHT_RETOUREN = 1085,
    WAWI_INFO_MARKTPLATZ = 1086,
    WAWI_INFO_SHOP = 1087,
    WAWI_KUNDENGRUPPEN = 1088,
    WAWI_TEILNEHMER_FIRMA = 1089,
    Zahlungsart_lesen = 1090,
    ZahlungsartenAnlegen = 1091,
    STATISTIK_PROTOKOLL_VIEW = 1092,
}
