using System.Collections.Generic;
using System.Linq;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.Filter;

/// <summary>
/// Stellt die möglichen Filter zur Verfügung
/// </summary>
public static class BaukastenVerfuegbareFilter
{
    /// <summary>
    /// Die Kernfilter auf die Auswertungen angewendet werden können
    /// </summary>
    public static IReadOnlyList<IStatistikfilter> LadeVerfuegbareFilter()
    {
        // Returns the shared list held by the UnterstuetzteFilter singleton and exposes it only as
        // IReadOnlyList. Every call hands out the same set of core filters. The per-category lists
        // below are narrowed views of these filters.
        return UnterstuetzteFilter.Instance.AlleUnterstuetztenFilter;
    }

    /// <summary>
    /// Die mit der angegebenen <c>BausteinStatistikFormel</c> verwendbaren Filter
    /// </summary>
    public static List<IStatistikfilter> LadeModulFilter(BausteinStatistikFormel formel)
    {
        // Which filters are allowed depends on the category the wrapped formula belongs to, not on
        // the formula itself. Two formulas of the same category therefore get the same filter
        // list.
        var kategorie = BaukastenAuswertungsModule.HoleFormelKategorie(formel.Formel);
        // The collection expression builds a new List on every call, so a caller can add or remove
        // entries without changing the category's FreigeschalteteFilter. Only the FilterTyp of
        // each unlocked entry is kept. A category with no unlocked filters yields an empty list,
        // not null.
        return [..kategorie.FreigeschalteteFilter.Select(x => x.FilterTyp)];
    }

    /// <summary>
    /// Die mit der angegebenen Kategorie zulässigen Filter
    /// </summary>
    public static List<IStatistikfilter> LadeModulFilter(BausteinModulKategorie kat)
    {
        // Same result shape as the formula overload, but the category is looked up by the type
        // stored in the BausteinModulKategorie. Both overloads must stay in step so that a formula
        // and its category offer the same filters.
        var kategorie = BaukastenAuswertungsModule.LadeKategorieByKategorieTyp(kat.Kategorie);
        // A new list per call here as well, so callers may change it freely.
        return [..kategorie.FreigeschalteteFilter.Select(x => x.FilterTyp)];
    }


    /// <summary>
    /// Gibt an, ob für den übergebenen Filter von der Datenbankseite Unterstützung besteht
    /// </summary>
    public static bool UnterstuetztFilter(IStatistikfilter bausteinStatistikFilter)
    {
        // Filters are matched by Spalte only, through Equals. A filter instance that is not in the
        // list still counts as supported if its column matches one that is. The list is scanned in
        // full on every call. With an empty list the result is false and the argument is never
        // read.
        return LadeVerfuegbareFilter().FirstOrDefault(filter => filter.Spalte.Equals(bausteinStatistikFilter.Spalte)) != null;
    }

    /// <summary>
    /// Filter auf Grundlage der verwendeten Artikel
    /// Dieser Filter prüft ob der übergebene Artikel in der entsprechenden Tabelle vorhanden ist.
    /// </summary>
    public static IStatistikfilter ArtikelauswahlFilter => UnterstuetzteFilter.Instance.ArtikelauswahlFilter;

    /// <summary>
    /// Filter nach Artikeltyp
    /// </summary>
    public static IStatistikfilter ArtikeltypFilter => UnterstuetzteFilter.Instance.ArtikeltypFilter;

    /// <summary>
    /// Filtert nach der Checkbox des Artikelzustands. Wird für alle Tabellen außer AuftragPos, RechnungPos und LieferscheinPos verwendet
    /// </summary>
    public static IStatistikfilter ArtikelZustandFilter => UnterstuetzteFilter.Instance.ArtikelZustand;

    /// <summary>
    /// Filter nach Artikelattribut, wird für alle Artikeltabellen verwendet
    /// </summary>
    public static IStatistikfilter ArtikelAttributeFilter => UnterstuetzteFilter.Instance.ArtikelAttribute;

    /// <summary>
    /// Filter nach eigenen Feldern, wird für alle Artikeltabellen verwendet
    /// </summary>
    public static IStatistikfilter ArtikelEigeneFelderFilter => UnterstuetzteFilter.Instance.ArtikelEigeneFelder;

    /// <summary>
    /// Filter nach Hersteller, wird für alle Artikeltabellen verwendet
    /// </summary>
    public static IStatistikfilter ArtikelHerstellerFilter => UnterstuetzteFilter.Instance.ArtikelHerstellerFilter;

    /// <summary>
    /// Filter nach Warengruppen, wird für alle Artikeltabellen verwendet
    /// </summary>
    public static IStatistikfilter ArtikelWarengruppeFilter => UnterstuetzteFilter.Instance.ArtikelWarengruppe;

    /// <summary>
    /// Filter nach Amazon Accounts
    /// </summary>
    public static IStatistikfilter AmazonAccountFilter => UnterstuetzteFilter.Instance.AmazonAccountFilter;

    /// <summary>
    /// Filter nach Benutzern, wird für Tabelle Retourenpos verwendet
    /// </summary>
    public static IStatistikfilter RetoureBenutzerFilter => UnterstuetzteFilter.Instance.RetoureBenutzer;

    /// <summary>
    /// Filter nach Retourengrund, wird für Tabelle Retourenpos verwendet
    /// </summary>
    public static IStatistikfilter RetourengrundNameFilter => UnterstuetzteFilter.Instance.Retourengrund;

    /// <summary>
    /// Filter nach Retourenpos Zustand, wird für Tabelle Retourenpos verwendet
    /// </summary>
    public static IStatistikfilter RetourenposZustandNameFilter => UnterstuetzteFilter.Instance.RetourenposZustand;

    /// <summary>
    /// Filter nach Abholadresse Land, wird für Tabelle Retouren verwendet
    /// </summary>
    public static IStatistikfilter RetoureAbholadresseLandFilter => UnterstuetzteFilter.Instance.RetourenAbholadresse;

    /// <summary>
    /// Filter nach Firma, wird für Tabelle Retouren verwendet
    /// </summary>
    public static IStatistikfilter RetoureFirmaFilter => UnterstuetzteFilter.Instance.RetoureFirma;

    /// <summary>
    /// Filter nach Benutzer, wird für Tabelle Bestellung verwendet
    /// </summary>
    public static IStatistikfilter BestellungBenutzerFilter => UnterstuetzteFilter.Instance.BestellungBenutzerFilter;

    /// <summary>
    /// Filter nach Farbkodierung, wird für Tabelle Bestellung verwendet
    /// </summary>
    public static IStatistikfilter BestellungFarbkodierungFilter =>
        UnterstuetzteFilter.Instance.BestellungFarbkodierungFilter;

    /// <summary>
    /// Filter nach Firma, wird für Tabelle Bestellung verwendet
    /// </summary>
    public static IStatistikfilter BestellungFirmaFilter => UnterstuetzteFilter.Instance.BestellungFirmaFilter;

    /// <summary>
    /// Filter nach Plattformen, wird für Tabelle Bestellung verwendet
    /// </summary>
    public static IStatistikfilter BestellungPlattformenFilter =>
        UnterstuetzteFilter.Instance.BestellungPlattformenFilter;

    /// <summary>
    /// Filter nach Typ der Amazon Plattform, wird für Tabelle Bestellung verwendet
    /// </summary>
    public static IStatistikfilter BestellungPlattformTypFilter => UnterstuetzteFilter.Instance.BestellungPlattformTypFilter;

    /// <summary>
    /// Filter nach Typ der Bestellposition, wird für Tabelle Bestellung verwendet
    /// </summary>
    public static IStatistikfilter BestellungPositionstypenFilter =>
        UnterstuetzteFilter.Instance.BestellungPositionstypenFilter;

    /// <summary>
    /// Filter nach Shop, wird für Tabelle Bestellung verwendet
    /// </summary>
    public static IStatistikfilter BestellungShopFilter => UnterstuetzteFilter.Instance.BestellungShopFilter;

    /// <summary>
    /// Filter nach Sprachen, wird für Tabelle Bestellung verwendet
    /// </summary>
    public static IStatistikfilter BestellungSprachenFilter => UnterstuetzteFilter.Instance.BestellungSprachenFilter;

    /// <summary>
    /// Filter nach Sprachen, wird für Tabelle Gutschrift verwendet
    /// </summary>
    public static IStatistikfilter RechnungskorrekturSprachenFilter => UnterstuetzteFilter.Instance.GutschriftSprachenFilter;

    /// <summary>
    /// Filter nach Versandart, wird für Tabelle Bestellung verwendet
    /// </summary>
    public static IStatistikfilter BestellungVersandartFilter => UnterstuetzteFilter.Instance.BestellungVersandartFilter;

    /// <summary>
    /// Filter nach Zahlungsart, wird für Tabelle Bestellung verwendet
    /// </summary>
    public static IStatistikfilter BestellungZahlungsartFilter => UnterstuetzteFilter.Instance.BestellungZahlungsart;

    /// <summary>
    /// Filter nach Benutzer, wird für Tabelle Einkauf verwendet
    /// </summary>
    public static IStatistikfilter EinkaufBenutzerFilter => UnterstuetzteFilter.Instance.EinkaufBenutzerFilter;

    /// <summary>
    /// Filter nach Firma, wird für Tabelle Lieferantenbestellung verwendet
    /// </summary>
    public static IStatistikfilter EinkaufFirmaFilter => UnterstuetzteFilter.Instance.EinkaufFirmaFilter;

    /// <summary>
    /// Filter nach Lagertyp, wird für Tabelle Einkauf verwendet
    /// </summary>
    public static IStatistikfilter EinkaufLaegerFilter => UnterstuetzteFilter.Instance.EinkaufLaegerFilter;

    /// <summary>
    /// Filter nach Lieferant, wird für Tabelle Lieferantenbestellung verwendet
    /// </summary>
    public static IStatistikfilter EinkaufLieferantFilter => UnterstuetzteFilter.Instance.LieferantFilter;

    /// <summary>
    /// Filter nach Sprache, wird für Tabelle Lieferantenbestellung verwendet
    /// </summary>
    public static IStatistikfilter EinkaufSpracheFilter => UnterstuetzteFilter.Instance.EinkaufSpracheFilter;
    
    /// <summary>
    /// Filter nach Status, wird für Tabelle Lieferantenbestellung verwendet
    /// </summary>
    public static IStatistikfilter EinkaufStatusFilter => UnterstuetzteFilter.Instance.EinkaufStatusFilter;

    /// <summary>
    /// Filter nach den Kunden welche eine Bestellung getätigt haben
    /// </summary>
    public static IStatistikfilter KundenauswahlFilter => UnterstuetzteFilter.Instance.KundenauswahlFilter;

    /// <summary>
    /// Filter nach den Kundengruppen der Bestellungen bzw. Kunden
    /// </summary>
    public static IStatistikfilter KundengruppenFilter => UnterstuetzteFilter.Instance.KundengruppenFilter;

    /// <summary>
    /// Filter nach den Kundenkategorien der Bestellungen bzw. Kunden
    /// </summary>
    public static IStatistikfilter KundenkategorienFilter => UnterstuetzteFilter.Instance.KundenkategorienFilter;

    /// <summary>
    /// Filter nach Lieferadresse Land, wird für Tabelle Bestellung verwendet
    /// </summary>
    public static IStatistikfilter LieferadresseLandFilter => UnterstuetzteFilter.Instance.LieferadresseLandFilter;

    /// <summary>
    /// Filter nach Rechnungsadresse Land, wird für Tabelle Bestellung verwendet
    /// </summary>
    public static IStatistikfilter RechnungsadresseLandFilter => UnterstuetzteFilter.Instance.RechnungsadresseLandFilter;

    /// <summary>
    /// Filter nach Versandland, wird für Tabelle Bestellung verwendet
    /// </summary>
    public static IStatistikfilter BestellungVersandlandFilter => UnterstuetzteFilter.Instance.VersandlandFilter;

    /// <summary>
    /// Filter nach ebay Käuferusername, wird für Tabelle Bestellung verwendet
    /// </summary>
    public static IStatistikfilter BestellungEbayUser => UnterstuetzteFilter.Instance.BestellungEbayUserFilter;

    /// <summary>
    /// Filter auf Herkunft der Retouren, wird für Tabelle Retouren verwendet
    /// </summary>
    public static IStatistikfilter RetourenHerkunftFilter => UnterstuetzteFilter.Instance.RetourenHerkunft;

    /// <summary>
    /// Filter nach Artikelwarenlager, wird für Tabelle Retourenpos verwendet
    /// </summary>
    public static IStatistikfilter ArtikelWarenlagerfilter => UnterstuetzteFilter.Instance.Warenlager;

    /// <summary>
    /// Filter nach Retourenwarenlager, wird für Tabelle Retourenpos verwendet
    /// </summary>
    public static IStatistikfilter RetoureWarenlagerfilter => UnterstuetzteFilter.Instance.Warenlager;

    /// <summary>
    /// Filter nach Mahnstufen, wird für Tabelle Mahnungen verwendet
    /// </summary>
    public static IStatistikfilter MahnungenMahnstufen => UnterstuetzteFilter.Instance.MahnungenMahnstufenFilter;

    /// <summary>
    /// Filter nach Mehrwertsteuer, wird für Tabelle Bestellung verwendet
    /// </summary>
    public static IStatistikfilter Mehrwertsteuer => UnterstuetzteFilter.Instance.BestellungMehrwertsteuerFilter;

    /// <summary>
    /// Filter nach Mehrwertsteuer, wird für Tabelle Rechnungskorrektur verwendet
    /// </summary>
    public static IStatistikfilter RechnungskorrekturMehrwertsteuer =>
        UnterstuetzteFilter.Instance.GutschriftMehrwertsteuerFilter;

    /// <summary>
    /// Filter nach Sprache, wird für Tabelle Rechnungskorrektur verwendet
    /// </summary>
    public static IStatistikfilter RechnungskorrekturSprache => UnterstuetzteFilter.Instance.GutschriftSprachenFilter;

    /// <summary>
    /// Filter nach Benutzer, wird für Tabelle Rechnungskorrektur verwendet
    /// </summary>
    public static IStatistikfilter RechnungskorrekturBenutzer => UnterstuetzteFilter.Instance.GutschriftBenutzerFilter;

    /// <summary>
    /// Filter nach Status, wird für Tabelle Rechnungskorrektur verwendet
    /// </summary>
    public static IStatistikfilter RechnungskorrekturStatus => UnterstuetzteFilter.Instance.GutschriftStatusId;

    /// <summary>
    /// Filter nach Firma, wird für Tabelle Rechnungskorrektur verwendet
    /// </summary>
    public static IStatistikfilter RechnungskorrekturFirma => UnterstuetzteFilter.Instance.GutschriftFirmaId;

    /// <summary>
    /// Filter nach Waehrung, wird für Tabelle Rechnungskorrektur verwendet
    /// </summary>
    public static IStatistikfilter RechnungskorrekturWaehrung => UnterstuetzteFilter.Instance.GutschriftWaehrungFilter;

    /// <summary>
    /// Filter nach Stornogrund, wird für Tabelle Bestellungen verwendet
    /// </summary>
    public static IStatistikfilter AuftragStornogrund => UnterstuetzteFilter.Instance.AuftragStornogrund;

    /// <summary>
    /// Filter nach Stornogrund, wird für Tabelle Rechnungen verwendet
    /// </summary>
    public static IStatistikfilter RechnungStornogrund => UnterstuetzteFilter.Instance.RechnungStornogrund;

    /// <summary>
    /// Filter nach Stornogrund, wird für Tabelle Rechnungskorrekturen verwendet
    /// </summary>
    public static IStatistikfilter GutschriftStornogrund => UnterstuetzteFilter.Instance.GutschriftStornogrund;
}
