using CYLATRO.Statistik.Logik.Module.Einkauf.Bestellungen.LPos.Formeln;
using CYLATRO.Statistik.Logik.Module.Einkauf.Bestellungen.Formeln;
using CYLATRO.Statistik.Logik.Module.Retouren.Retourenpositionen.Formeln;
using CYLATRO.Statistik.Logik.Module.Verkauf.Bestellungen.Bestellposition.Formeln;
using CYLATRO.Statistik.Logik.Module.Verkauf.Bestellungen.Formeln;
using CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungen.Formeln;
using CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungen.Rechnungspositionen.Formeln;
using CYLATRO.Statistik.Logik.Module.Verkauf.Rechnungskorrekturen.PositionsKategorie.Formeln;
using CYLATRO.Statistik.Logik.Module.Zahlungen.Posten.Formeln;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Formeln;

/// <summary>
/// Stellt vordefinierte Bausteine von Auswertungsformeln zur Verfügung
/// </summary>
public static class BaukastenAuswertungsformelBausteine
{
    /// <summary>
    /// Summe des Bestellwerts der Bestellpositionen
    /// </summary>
    public static BausteinStatistikFormel FormelVerkaufBestellPosBetrag =>
        new(new FormelBestellungpositionenBetrag());

    /// <summary>
    /// Die Anzahl der verkauften Artikel
    /// </summary>
    public static BausteinStatistikFormel FormelVerkaufBestellPosMenge =>
        new(new FormelBestellungpositionenMenge());

    /// <summary>
    /// Die Anzahl der Bestellungen
    /// </summary>
    public static BausteinStatistikFormel FormelVerkaufBestellungAnzahl =>
        new(new FormelBestellungenAnzahl());

    /// <summary>
    /// Der Gewinn aller Rechnungen
    /// </summary>
    public static BausteinStatistikFormel FormelVerkaufRechnungenGewinn =>
        new(new FormelRechnungenGewinn());

    /// <summary>
    /// Die Anzahl der Rechnungen
    /// </summary>
    public static BausteinStatistikFormel FormelVerkaufRechnungenAnzahl =>
        new(new FormelRechnungenAnzahl());

    /// <summary>
    /// Der Umsatz aller Rechnungspositionen (abzüglich Gutschriften)
    /// </summary>
    public static BausteinStatistikFormel FormelVerkaufRechnungspositionenBetrag =>
        new(new FormelRechnungspositionenBetrag());

    /// <summary>
    /// Der Gewinn aller Rechnungspositionen
    /// </summary>
    public static BausteinStatistikFormel FormelVerkaufRechnungspositionenGewinn =>
        new(new FormelRechnungspositionenGewinn());

    /// <summary>
    /// Die Anzahl der verkauften Artikel (abzüglich Gutschriften)
    /// </summary>
    public static BausteinStatistikFormel FormelVerkaufRechnungspositionenMenge =>
        new(new FormelRechnungspositionenMenge());

    /// <summary>
    /// Die Anzahl der Lieferantenbestellpositionen
    /// </summary>
    public static BausteinStatistikFormel FormelEinkaufLieferantenbestellungPosMenge =>
        new(new FormelLieferantenbestellungPosMenge());

    /// <summary>
    /// Summe der Lieferantenbestellpositionen in Lieferantenbestellung
    /// </summary>
    public static BausteinStatistikFormel FormelEinkaufBestellungBetrag =>
        new(new FormelLieferantenbestellungPosBetrag());

    /// <summary>
    /// Betrag der offenen Posten
    /// </summary>
    public static BausteinStatistikFormel FormelZahlungenOffenePostenBetrag =>
        new(new FormelZahlungenOffenePostenBetrag());

    /// <summary>
    /// Anzahl der Lieferantenbestellungen
    /// </summary>
    public static BausteinStatistikFormel FormelEinkaufLieferantenbestellungAnzahl =>
        new(new FormelLieferantenbestellungAnzahl());
    
    /// <summary>
    /// Summe des Beträge der Rechnungskorrekturpositionen
    /// </summary>
    public static BausteinStatistikFormel FormelRechnungskorrekturPosBetrag =>
        new(new FormelRechnungskorrekturPosBetrag());
    
    /// <summary>
    /// Anzahl der Rechnungskorrekturpositionen
    /// </summary>
    public static BausteinStatistikFormel FormelRechnungskorrekturPosMenge =>
        new(new FormelRechnungskorrekturPosMenge());
    
    /// <summary>
    /// Summe der Beträge der Retourenpositionen
    /// </summary>
    public static BausteinStatistikFormel FormelRetourenPosBetrag =>
        new(new FormelRetourenpositionBetrag());
    
    /// <summary>
    /// Anzahl der Retourenpositionen
    /// </summary>
    public static BausteinStatistikFormel FormelRetourenPosMenge =>
        new(new FormelRetourenpositionMenge());
    
}
