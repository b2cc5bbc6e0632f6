namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ZeitraumTemplates;

/// <summary>
/// Die definierbaren Zeitraum-Templates
/// </summary>
public enum ZeitraumTemplateTyp
{
    /// <summary>
    /// Ein Benutzerdefiniertes Datumsmuster
    /// </summary>
    Benutzerdefiniert = 1,
    /// <summary>
    /// Gesamt
    /// </summary>
    Gesamt = 2,
    /// <summary>
    /// Dieses Jahr
    /// </summary>
    DiesesJahr = 3,
    /// <summary>
    /// Letztes Jahr
    /// </summary>
    LetztesJahr = 4,
    /// <summary>
    /// Vorletztes Jahr
    /// </summary>
    VorLetztesJahr = 5,
    /// <summary>
    /// Dieser Monat
    /// </summary>
    DieserMonat = 6,
    /// <summary>
    /// Letzter Monat
    /// </summary>
    LetzterMonat = 7,
    /// <summary>
    /// Vorletzter Monat
    /// </summary>
    VorLetzterMonat = 8,
    /// <summary>
    /// Heute
    /// </summary>
    HeuteTag = 9,
    /// <summary>
    /// Gestern
    /// </summary>
    GesternTag = 10,
    /// <summary>
    /// Vorgestern
    /// </summary>
    VorGesternTag = 11,
    /// <summary>
    /// Diese Woche
    /// </summary>
    DieseWoche = 12,
    /// <summary>
    /// Letzte Woche
    /// </summary>
    LetzteWoche = 13,
    /// <summary>
    /// Vorletzte Woche
    /// </summary>
    VorLetzteWoche = 14,
    /// <summary>
    /// Dieses Quartal
    /// </summary>
    DiesesQuartal = 15,
    /// <summary>
    /// Letztes Quartal
    /// </summary>
    LetztesQuartal = 16,
    /// <summary>
    /// Vorletztes Quartal
    /// </summary>
    VorletztesQuartal = 18,
    /// <summary>
    /// Vorvorletztes Quartal
    /// </summary>
    VorVorLetztesQuartal = 17,
    /// <summary>
    /// Erstes Quartal, letztes Jahr
    /// </summary>
    ErstesQuartalLetztesJahr = 19,
    /// <summary>
    /// 2. Quartal, letztes Jahr
    /// </summary>
    ZweitesQuartalLetztesJahr = 20,
    /// <summary>
    /// 3. Quartal, letztes Jahr
    /// </summary>
    DrittesQuartalLetztesJahr = 21,
    /// <summary>
    /// 4. Quartal, letzte Jahr
    /// </summary>
    ViertesQuartalLetztesJahr = 22,
    /// <summary>
    /// 1. Quartal, dieses Jahr
    /// </summary>
    ErstesQuartalDiesesJahr = 23,
    /// <summary>
    /// 2. Quartal, dieses Jahr
    /// </summary>
    ZweitesQuartalDiesesJahr = 24,
    /// <summary>
    /// 3. Quartal, dieses Jahr
    /// </summary>
    DrittesQuartalDiesesJahr = 25,
    /// <summary>
    /// 4. Quartal, dieses Jahr
    /// </summary>
    ViertesQuartalDiesesJahr = 26,
    /// <summary>
    /// 1. Quartal, vorletztes Jahr
    /// </summary>
    ErstesQuartalVorletztesJahr = 50,
    /// <summary>
    /// 2. Quartal, vorletztes Jahr
    /// </summary>
    ZweitesQuartalVorletztesJahr = 60,
    /// <summary>
    /// 3. Quartal, vorletztes Jahr
    /// </summary>
    DrittesQuartalVorletztesJahr = 70,
    /// <summary>
    /// 4. Quartal, vorletztes Jahr
    /// </summary>
    ViertesQuartalVorletztesJahr = 80,
    /// <summary>
    /// Die letzten 7 Tage
    /// </summary>
    LetztenSiebenTage = 90,
    /// <summary>
    /// Dynamischer Zeitraum
    /// </summary>
    Dynamisch = 100
}
