/*
 * Supplies the predefined time ranges offered for a statistic. Each is a BausteinZeitraum built
 * from one interval kind and relative offsets. A Gesamt range is added that starts at the first
 * date found for a given date column and ends now. LadeGesamt looks up that first date for a
 * formula's base time column instead.
 */
using System;
using System.Collections.Generic;
using CYLATRO.Statistik.Logik.Auswertung.Daten;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Baustein;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume;

public class BaukastenZeitraeume
{
    /// <summary>
    /// Shorthands for the interval kinds used by the properties below.
    /// </summary>
    private static readonly FrequenzDateTime.FrequenzIntervall jahr = FrequenzDateTime.FrequenzIntervall.Jahr;

    private static readonly FrequenzDateTime.FrequenzIntervall monat = FrequenzDateTime.FrequenzIntervall.Monat;

    private static readonly FrequenzDateTime.FrequenzIntervall quartal = FrequenzDateTime.FrequenzIntervall.Quartal;

    private static readonly FrequenzDateTime.FrequenzIntervall tag = FrequenzDateTime.FrequenzIntervall.Tag;

    private static readonly FrequenzDateTime.FrequenzIntervall woche = FrequenzDateTime.FrequenzIntervall.Woche;

    /// <summary>
    /// Every property builds a new instance on each read, so changing one returned object never
    /// affects the next. Start and end use the same interval and offset. The names pair offset 0
    /// with the current interval, 1 with the one before, and 2 with the one before that.
    /// </summary>
    public static BausteinZeitraum heuteTag => new(tag, Frequenz(tag, 0), Frequenz(tag, 0)) { Name = "Heute" };

    public static BausteinZeitraum gesternTag => new(tag, Frequenz(tag, 1), Frequenz(tag, 1)) { Name = "Gestern" };

    public static BausteinZeitraum vorGesternTag => new(tag, Frequenz(tag, 2), Frequenz(tag, 2)) { Name = "Vorgestern" };

    public static BausteinZeitraum dieseWoche => new(woche, Frequenz(woche, 0), Frequenz(woche, 0))
        { Name = "Diese Woche" };

    public static BausteinZeitraum letzteWoche => new(woche, Frequenz(woche, 1), Frequenz(woche, 1))
        { Name = "Letzte Woche" };

    public static BausteinZeitraum vorLetzteWoche => new(woche, Frequenz(woche, 2), Frequenz(woche, 2))
        { Name = "Vorletzte Woche" };

    public static BausteinZeitraum dieserMonat => new(monat, Frequenz(monat, 0), Frequenz(monat, 0))
        { Name = "Dieser Monat" };

    public static BausteinZeitraum letzterMonat => new(monat, Frequenz(monat, 1), Frequenz(monat, 1))
        { Name = "Letzter Monat" };

    public static BausteinZeitraum vorLetzterMonat => new(monat, Frequenz(monat, 2), Frequenz(monat, 2))
        { Name = "Vorletzter Monat" };

    public static BausteinZeitraum vonBisDiesesJahr => new(jahr, Frequenz(jahr, 0), Frequenz(jahr, 0))
        { Name = "Dieses Jahr" };

    public static BausteinZeitraum letztesJahr => new(jahr, Frequenz(jahr, 1), Frequenz(jahr, 1))
        { Name = "Letztes Jahr" };

    public static BausteinZeitraum vorLetztesJahr => new(jahr, Frequenz(jahr, 2), Frequenz(jahr, 2))
        { Name = "Vorletztes Jahr" };

    public static BausteinZeitraum aktuellesQuartal => new(quartal, Frequenz(quartal, 0), Frequenz(quartal, 0))
        { Name = "Dieses Quartal" };

    public static BausteinZeitraum letzteQuartal => new(quartal, Frequenz(quartal, 1), Frequenz(quartal, 1))
        { Name = "Letzte Quartal" };

    /// <summary>
    /// Returns fifteen entries in a fixed order. datumsSpalte is used only for Gesamt, whose start
    /// is looked up and whose end is the time of this call; both are set directly rather than
    /// through relative offsets.
    /// </summary>
    public static List<BausteinZeitraum> HoleZeitraeumeByFormel(TabellenSpalteInfo datumsSpalte) =>
        new()
        {
            heuteTag,
            gesternTag,
            vorGesternTag,
            dieseWoche,
            letzteWoche,
            vorLetzteWoche,
            dieserMonat,
            letzterMonat,
            vorLetzterMonat,
            vonBisDiesesJahr,
            letztesJahr,
            vorLetztesJahr,
            aktuellesQuartal,
            letzteQuartal,
            new BausteinZeitraum(FrequenzDateTime.FrequenzIntervall.Keine)
            {
                Name = "Gesamt",
                Beginn = SpaltenDatumAbhaengigkeitsManager.Instance.FindeErstesDatum(datumsSpalte),
                Ende = DateTime.Now
            }
        };

    public static DateTime LadeGesamt(BausteinStatistikFormel formel)
    {
        // Any exception from finding the category or its first date yields DateTime.MinValue
        // instead of reaching the caller.
        try
        {
            var kategorie = BaukastenAuswertungsModule.HoleFormelKategorie(formel.Formel);

            return SpaltenDatumAbhaengigkeitsManager.Instance.FindeErstesDatum(kategorie.BasisZeitTabelleSpalte);
        }
        catch
        {
            return DateTime.MinValue;
        }
    }

    /// <summary>
    /// Wraps an interval kind and an offset in a FrequenzEinheit for the properties above.
    /// </summary>
    private static FrequenzEinheit Frequenz(FrequenzDateTime.FrequenzIntervall intervall, int wert)
    {
        return new FrequenzEinheit(intervall, wert);
    }
}
