/*
 * Converts the filter settings stored in an older statistics template into FilterModel entries on
 * a StatistikAuswertungsVorlage's FilterList, logging each decision to a Migrationsbericht. The
 * settings are a dictionary of strings keyed by control-style names. The static MigriereFilter
 * builds an instance whose constructor runs each per-filter method in a fixed order, so FilterList
 * entries appear in that order. Most per-filter methods only name four keys (an 'all' flag, an
 * include flag, an exclude flag and a comma-separated value list) and pass them to WerteFilterAus.
 * The article-type and purchase-status filters instead get a status from LeseFilterStatus and read
 * values through LeseWerte. Each per-filter path catches its own exceptions and writes them to the
 * report, so one broken filter does not stop the ones after it.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.Filter.Artikel;
using CYLATRO.Statistik.Logik.Filter.Bestellung;
using CYLATRO.Statistik.Logik.Filter.Einkauf;
using CYLATRO.Statistik.Logik.Filter.Kunden;
using CYLATRO.Statistik.Logik.Filter.Sonstige;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Oeffentlich.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Statistik.Logik.Migration.Filter;

/// <summary>
/// Instances live only for the constructor call: all migration work happens there, and
/// MigriereFilter discards the object afterwards.
/// </summary>
internal class FilterMigration
{
    /// <summary>
    /// The same dictionary object as the report's Vorlage.FilterInformationen. Every reader here
    /// treats an absent key like a stored null, and values stay strings until a filter parses them.
    /// </summary>
    private readonly Dictionary<string, string?> _filterWerte;
    /// <summary>
    /// Collects every info, success, failure and before/after entry written during the migration.
    /// </summary>
    private readonly Migrationsbericht _migrationsbericht;

    /// <summary>
    /// Each step below reads only the two fields and appends to vorlage.FilterList, so the steps
    /// don't feed each other; only the order of FilterList entries depends on this call order.
    /// </summary>
    private FilterMigration(StatistikAuswertungsVorlage vorlage, Migrationsbericht migrationsbericht)
    {
        // Both fields must be assigned before the first migration call, because every step reads
        // them.
        _migrationsbericht = migrationsbericht;
        _filterWerte = migrationsbericht.Vorlage.FilterInformationen;
        MigriereAmazonAccountFilter(vorlage);
        MigriereArtikeltypFilter(vorlage);
        MigriereBenutzerauswahlFilter(vorlage);
        MigriereArtikelauswahlFilter(vorlage);
        MigriereEbayAccountFilter(vorlage);
        MigriereEinkaufBenutzerFilter(vorlage);
        MigriereEinkaufFirmaFilter(vorlage);
        MigriereEinkaufLagerFilter(vorlage);
        MigriereEinkaufLieferantFilter(vorlage);
        MigriereEinkaufSpracheFilter(vorlage);
        MigriereEinkaufStatusFilter(vorlage);
        MigriereFilterFarbkodierung(vorlage);
        MigriereFilterFirma(vorlage);
        MigriereFilterVersandart(vorlage);
        MigriereFilterLieferadresseLand(vorlage);
        MigriereFilterRechnungsadresseLand(vorlage);
        MigriereFilterKundenkategorien(vorlage);
        MigriereFilterKundengruppen(vorlage);
        MigriereFilterSprache(vorlage);
        MigriereFilterShops(vorlage);
        MigriereFilterPostitionstypen(vorlage);
        MigriereFilterPlattformen(vorlage);
        MigriereFilterHersteller(vorlage);
        MigriereFilterZahlungsart(vorlage);
        MigriereFilterWarengruppe(vorlage);
        MigriereFilterKundenauswahl(vorlage);
    }

    /// <summary>
    /// Entry point: creating the instance performs the whole migration. Anything that escapes the
    /// per-filter handlers, such as a failure while reading bericht.Vorlage, becomes one failure
    /// entry, and filters already appended to FilterList stay there.
    /// </summary>
    public static void MigriereFilter(StatistikAuswertungsVorlage vorlage, Migrationsbericht bericht)
    {
        try
        {
            new FilterMigration(vorlage, bericht);
        }
        catch (Exception e)
        {
            bericht.FuegeFehlschlagHinzu("Unerwartete Ausnahme (Filtermigration)", e.ToString());
        }
    }

    /// <summary>
    /// Builds the article-type filter from three flags only, with no value list. Passed
    /// positionally to LeseFilterStatus, the 'all' key acts as the inactive flag, the
    /// KeineStuecklisteAlle key as include and the NurStueckliste key as exclude.
    /// </summary>
    private void MigriereArtikeltypFilter(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbArtikeltypAuswahlAlle";
        const string keineStuecklisteAlle = "rbArtikeltypAuswahlKeineStuecklisteAlle";
        const string nurStueckliste = "rbArtikeltypAuswahlNurStueckliste";
        var filter = UnterstuetzteFilter.Instance.ArtikeltypFilter;

        try
        {
            // Unlike WerteFilterAus, a valid 'all' choice yields status Ignorieren here and the
            // filter is still added. The element list is always a single FilterItem built from 0,
            // whatever the status.
            if (LeseFilterStatus(filter, alleName, keineStuecklisteAlle, nurStueckliste, out var status))
            {
                vorlage.FilterList.Add(new FilterModel(filter)
                {
                    Status = status,
                    FilterElemente = [new FilterItem(0)]
                });
                _migrationsbericht.FuegeErfolgHinzu("Filter", filter.Name);
            }
        }
        catch (Exception e)
        {
            // Unlike the purchase-status handler, this failure text holds only the exception, not
            // the filter name.
            _migrationsbericht.FuegeFehlschlagHinzu("Filter", e.ToString());
        }
    }

    /// <summary>
    /// The wrappers below all follow this shape: four key names plus a target filter definition,
    /// with the actual work done by WerteFilterAus.
    /// </summary>
    private void MigriereArtikelauswahlFilter(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbArtikelAuswahlAlle";
        const string einschliessenName = "rbArtikelAuswahlNurAuswahl";
        const string ausschliessenName = "rbArtikelAuswahlAuswahlAusschließen";
        const string werteName = "lvArtikelAuswahl";
        // The filter definition's Name labels the report entries, and its Spalte data type decides
        // in WerteFilterAus whether the values are parsed as integers.
        var filter = UnterstuetzteFilter.Instance.ArtikelauswahlFilter;

        // Arguments go by position as all, include, exclude, values, whatever order the constants
        // are declared in.
        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereBenutzerauswahlFilter(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbBenutzerAlle";
        const string ausschliessenName = "rbBenutzerAuswahlAusschließen";
        const string einschliessenName = "rbBenutzerNurAuswahl";
        const string werteName = "clbBenutzer";
        var filter = UnterstuetzteFilter.Instance.BestellungBenutzerFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereEbayAccountFilter(StatistikAuswertungsVorlage vorlage)
    {
    }

    private void MigriereEinkaufBenutzerFilter(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbEinkaufBenutzerAlle";
        const string ausschliessenName = "rbEinkaufBenutzerAuswahlAusschließen";
        const string einschliessenName = "rbEinkaufBenutzerNurAuswahl";
        const string werteName = "clbEinkaufBenutzer";
        var filter = UnterstuetzteFilter.Instance.EinkaufBenutzerFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereEinkaufFirmaFilter(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbEinkaufFirmenAlle";
        const string ausschliessenName = "rbEinkaufFirmenAuswahlAusschließen";
        const string einschliessenName = "rbEinkaufFirmenNurAuswahl";
        const string werteName = "clbFirmen";
        var filter = UnterstuetzteFilter.Instance.BestellungFirmaFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereEinkaufLagerFilter(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbEinkaufLaegerAlle";
        const string ausschliessenName = "rbEinkaufLaegerAuswahlAusschließen";
        const string einschliessenName = "rbEinkaufLaegerNurAuswahl";
        const string werteName = "clbEinkaufLaeger";
        var filter = UnterstuetzteFilter.Instance.EinkaufLaegerFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereEinkaufLieferantFilter(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbEinkaufLieferantenAlle";
        const string ausschliessenName = "rbEinkaufLieferantenAuswahlAusschliessen";
        const string einschliessenName = "rbEinkaufLieferantenNurAuswahl";
        const string werteName = "clbEinkaufLieferanten";
        var filter = UnterstuetzteFilter.Instance.LieferantFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereEinkaufSpracheFilter(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbEinkaufSprachenAlle";
        const string ausschliessenName = "rbEinkaufSprachenAuswahlAusschließen";
        const string einschliessenName = "rbEinkaufSprachenNurAuswahl";
        const string werteName = "clbEinkaufSprachen";
        var filter = UnterstuetzteFilter.Instance.EinkaufSpracheFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    /// <summary>
    /// The stored values of this filter are compared as status captions, not numbers, and are
    /// translated into CYLATROLieferantenbestellungStatus integers before being stored.
    /// </summary>
    private void MigriereEinkaufStatusFilter(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbEinkaufStatusAlle";
        const string ausschliessenName = "rbEinkaufStatusAuswahlAusschließen";
        const string einschliessenName = "rbEinkaufStatusNurAuswahl";
        const string werteName = "clbEinkaufStatus";
        var filter = UnterstuetzteFilter.Instance.EinkaufStatusFilter;

        try
        {
            // einschliessenName is passed before ausschliessenName to match LeseFilterStatus. The
            // method returns when none of the keys exist or the flags don't form exactly one
            // choice.
            if (!LeseFilterStatus(filter, alleName, einschliessenName, ausschliessenName, out var status)) return;

            // This call reads the value list itself and, for a non-ignored status with values,
            // appends a FilterModel holding the raw text items. The mapped list built below is
            // appended as a separate FilterModel.
            LeseWerteAusUndFuegeHinzu(vorlage, werteName, filter, status);

            // When filter.Spalte is the Lieferantenbestellung StatusId column, LeseWerte skips
            // integer parsing and keeps the texts. This read also writes another before/after
            // entry to the report.
            var filterWerte = LeseWerte(filter.Spalte, _filterWerte, filter.Name, werteName);

            // Count is safe because LeseWerte returns a list on every path, empty when nothing was
            // read.
            if (status == FilterStatus.Ignorieren || filterWerte.Count == 0) return;

            var filterItems = new List<FilterItem>();

            // Each item's Id, as text, is compared exactly and case-sensitively with the captions,
            // and at most one branch matches because the captions differ. Example:
            // 'Offen,Teilgeliefert' yields two items with the integer values of
            // LieferantenbestlellungOffen and LieferantenbestellungTeilgeliefert, each keeping its
            // caption. 'offen' or ' Teilgeliefert' with a leading space match nothing, since the
            // split does not trim.
            foreach (var itemId in filterWerte.Select(item => item.Id.ToString()))
            {
                if (itemId.Equals("<Kein Status>")) filterItems.Add(new FilterItem((int)CYLATROLieferantenbestellungStatus.LieferantenbestellungKeinStatus, itemId));
                if (itemId.Equals("Offen")) filterItems.Add(new FilterItem((int)CYLATROLieferantenbestellungStatus.LieferantenbestlellungOffen, itemId));
                if (itemId.Equals("Freigegeben"))  filterItems.Add(new FilterItem((int)CYLATROLieferantenbestellungStatus.LieferantenbestlellungFreigegeben, itemId));
                if (itemId.Equals("In Bearbeitung")) filterItems.Add(new FilterItem((int)CYLATROLieferantenbestellungStatus.LieferantenbestellungInbearbeitung, itemId));
                if (itemId.Equals("Teilgeliefert")) filterItems.Add(new FilterItem((int)CYLATROLieferantenbestellungStatus.LieferantenbestellungTeilgeliefert, itemId));
                if (itemId.Equals("Überfällig")) filterItems.Add(new FilterItem((int)CYLATROLieferantenbestellungStatus.LieferantenbestellngUeberfaellig, itemId));
                if (itemId.Equals("Preisanfrage")) filterItems.Add(new FilterItem((int)CYLATROLieferantenbestellungStatus.LieferantenbestellungPreisanfrage, itemId));
                if (itemId.Equals("Abgeschlossen")) filterItems.Add(new FilterItem((int)CYLATROLieferantenbestellungStatus.LieferantenbestellungAbgeschlossen, itemId));
                if (itemId.Equals("Dropshipping (Offen)")) filterItems.Add(new FilterItem((int)CYLATROLieferantenbestellungStatus.LieferantenbestellungDropshippingOffen, itemId));
                if (itemId.Equals("Dropshipping (Gesendet)")) filterItems.Add(new FilterItem((int)CYLATROLieferantenbestellungStatus.LieferantenbestellungDropshippingGesendet, itemId));
                if (itemId.Equals("Dropshipping (Abgeschlossen)")) filterItems.Add(new FilterItem((int)CYLATROLieferantenbestellungStatus.LieferantenbestellungDropshippingAbgeschlossen, itemId));
            }

            // If no caption matched, the filter is dropped without a report entry of its own.
            if (!filterItems.Any()) return;

            vorlage.FilterList.Add(new FilterModel(filter)
            {
                Status = status,
                FilterElemente = filterItems
            });

            _migrationsbericht.FuegeErfolgHinzu("Filter", "Filter " + filter.Name + " wurde erfolgreich migriert");
        }
        catch (Exception ex)
        {
            _migrationsbericht.FuegeFehlschlagHinzu("Filter", "Filter " + filter.Name + " konnte nicht erfolgreich migriert werden [" + ex + "]");
        }
    }

    private void MigriereFilterFarbkodierung(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbFarbkodierungenAlle";
        const string ausschliessenName = "rbFarbkodierungenAuswahlAusschließen";
        const string einschliessenName = "rbFarbkodierungenNurAuswahl";
        const string werteName = "clbFarbkodierungen";
        var filter = UnterstuetzteFilter.Instance.BestellungFarbkodierungFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereFilterFirma(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbFirmaAlle";
        const string ausschliessenName = "rbFirmaAuswahlAusschließen";
        const string einschliessenName = "rbFirmaNurAuswahl";
        const string werteName = "clbEinkaufFirmen";
        var filter = UnterstuetzteFilter.Instance.EinkaufFirmaFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereFilterKundenauswahl(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbKundenAuswahlAlle";
        const string ausschliessenName = "rbKundenAuswahlAuswahlAusschließen";
        const string einschliessenName = "rbKundenAuswahlNurAuswahl";
        const string werteName = "lvKundenAuswahl";
        var filter = UnterstuetzteFilter.Instance.KundenauswahlFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereFilterKundengruppen(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbKundenGruppenAlle";
        const string ausschliessenName = "rbKundenGruppenAuswahlAusschließen";
        const string einschliessenName = "rbKundenGruppenNurAuswahl";
        const string werteName = "clbKundenGruppen";
        var filter = UnterstuetzteFilter.Instance.KundengruppenFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereFilterKundenkategorien(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbKundenKategorienAlle";
        const string ausschliessenName = "rbKundenKategorienAuswahlAusschließen";
        const string einschliessenName = "rbKundenKategorienNurAuswahl";
        const string werteName = "clbKundenKategorien";
        var filter = UnterstuetzteFilter.Instance.KundenkategorienFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereFilterLieferadresseLand(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbLieferadresseLandAlle";
        const string ausschliessenName = "rbLieferadresseLandAuswahlAusschließen";
        const string einschliessenName = "rbLieferadresseLandNurAuswahl";
        const string werteName = "clbLieferadresseLaender";
        var filter = UnterstuetzteFilter.Instance.LieferadresseLandFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereFilterRechnungsadresseLand(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbRechnungsadresseLandAlle";
        const string ausschliessenName = "rbRechnungsadresseLandAuswahlAusschließen";
        const string einschliessenName = "rbRechnungsadresseLandNurAuswahl";
        const string werteName = "clbRechnungsadresseLaender";
        var filter = UnterstuetzteFilter.Instance.RechnungsadresseLandFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereFilterPlattformen(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbPlattformenAlle";
        const string ausschliessenName = "rbPlattformenAuswahlAusschließen";
        const string einschliessenName = "rbPlattformenNurAuswahl";
        const string werteName = "clbPlattformen";
        var filter = UnterstuetzteFilter.Instance.BestellungPlattformenFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereFilterPostitionstypen(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbPositionstypenAlle";
        const string ausschliessenName = "rbPositionstypenAuswahlAusschließen";
        const string einschliessenName = "rbPositionstypenNurAuswahl";
        const string werteName = "clbPositionstypen";
        var filter = UnterstuetzteFilter.Instance.BestellungPositionstypenFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereFilterShops(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbShopsAlle";
        const string ausschliessenName = "rbShopsAuswahlAusschließen";
        const string einschliessenName = "rbShopsNurAuswahl";
        const string werteName = "clbShops";
        var filter = UnterstuetzteFilter.Instance.BestellungShopFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereFilterSprache(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbSprachenAlle";
        const string ausschliessenName = "rbSprachenAuswahlAusschließen";
        const string einschliessenName = "rbSprachenNurAuswahl";
        const string werteName = "clbSprachen";
        var filter = UnterstuetzteFilter.Instance.EinkaufSpracheFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereFilterVersandart(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbVersandartAlle";
        const string ausschliessenName = "rbVersandartAuswahlAusschließen";
        const string einschliessenName = "rbVersandartNurAuswahl";
        const string werteName = "clbVersandarten";
        var filter = UnterstuetzteFilter.Instance.BestellungVersandartFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereFilterWarengruppe(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbWarengruppenAlle";
        const string ausschliessenName = "rbWarengruppenAuswahlAusschließen";
        const string einschliessenName = "rbWarengruppenNurAuswahl";
        const string werteName = "clbWarengruppen";
        var filter = UnterstuetzteFilter.Instance.ArtikelWarengruppe;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereFilterZahlungsart(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbZahlungsartenAlle";
        const string ausschliessenName = "rbZahlungsartenAuswahlAusschließen";
        const string einschliessenName = "rbZahlungsartenNurAuswahl";
        const string werteName = "clbZahlungsarten";
        var filter = UnterstuetzteFilter.Instance.BestellungZahlungsart;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    private void MigriereFilterHersteller(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbHerstellerAlle";
        const string ausschliessenName = "rbHerstellerAuswahlAusschließen";
        const string einschliessenName = "rbHerstellerNurAuswahl";
        const string werteName = "clbHersteller";
        var filter = UnterstuetzteFilter.Instance.ArtikelHerstellerFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    /// <summary>
    /// This runs first in the constructor, so its model, if one is built, is the first entry
    /// appended to FilterList.
    /// </summary>
    private void MigriereAmazonAccountFilter(StatistikAuswertungsVorlage vorlage)
    {
        const string alleName = "rbAmazonAccountsAlle";
        const string einschliessenName = "rbAmazonAccountsNurAuswahl";
        const string ausschliessenName = "rbAmazonAccountsAuswahlAusschließen";
        const string werteName = "clbAmazonAccounts";
        var filter = UnterstuetzteFilter.Instance.AmazonAccountFilter;

        WerteFilterAus(vorlage, filter, alleName, einschliessenName, ausschliessenName, werteName);
    }

    /// <summary>
    /// Validates the four stored values of one filter and, when they describe an include or exclude
    /// selection, appends a FilterModel with one FilterItem per comma-separated value. The 'all'
    /// key serves as the inactive flag; with only that flag set, no model is added. Three nested
    /// try blocks let each stage report its own failure text.
    /// </summary>
    private void WerteFilterAus(StatistikAuswertungsVorlage vorlage, IStatistikfilter filter, string inaktivName, string einschliessenName, string ausschliessenName, string werteName)
    {
        try
        {
            // An absent key reads as null, exactly like a stored null.
            var inaktivWert = _filterWerte.ContainsKey(inaktivName) ? _filterWerte[inaktivName] : null;
            var einschliessenWert = _filterWerte.ContainsKey(einschliessenName) ? _filterWerte[einschliessenName] : null;
            var ausschliessenWert = _filterWerte.ContainsKey(ausschliessenName) ? _filterWerte[ausschliessenName] : null;
            var werteStr = _filterWerte.ContainsKey(werteName) ? _filterWerte[werteName] : null;

            // All four values must be present and non-blank, including the value list, so a
            // selection with an empty list never reaches the parser. The inner check separates an
            // unused filter (all four blank) from a partly filled one. The partly filled one is
            // logged as invalid with each raw value, shown as NULL when absent.
            if (string.IsNullOrWhiteSpace(inaktivWert) || string.IsNullOrWhiteSpace(einschliessenWert) || string.IsNullOrWhiteSpace(ausschliessenWert) || string.IsNullOrWhiteSpace(werteStr))
            {
                if (string.IsNullOrWhiteSpace(inaktivWert) && string.IsNullOrWhiteSpace(einschliessenWert) && string.IsNullOrWhiteSpace(ausschliessenWert) && string.IsNullOrWhiteSpace(werteStr))
                {
                    _migrationsbericht.FuegeInfoHinzu("Filter", "Filter " + filter.Name + " wurde nicht verwendet.");
                }
                else
                {
                    _migrationsbericht.SetzeVorherNachher(filter.Name, inaktivWert ?? "NULL", "Filter wird ignoriert.", inaktivName);
                    _migrationsbericht.SetzeVorherNachher(filter.Name, einschliessenWert ?? "NULL", "Filter wird ignoriert.", einschliessenName);
                    _migrationsbericht.SetzeVorherNachher(filter.Name, ausschliessenWert ?? "NULL", "Filter wird ignoriert.", ausschliessenName);
                    _migrationsbericht.SetzeVorherNachher(filter.Name, werteStr ?? "NULL", "Filter wird ignoriert.", werteName);
                    _migrationsbericht.FuegeFehlschlagHinzu("Filter", "Filter " + filter.Name + " befindet sich in einem ungültigen Zustand und wird ignoriert");
                }

                return;
            }

            // bool.Parse accepts only true or false, ignoring case. Any other text throws into the
            // catch that closes this block, which logs the filter as ignored.
            try
            {
                var inaktiv = bool.Parse(inaktivWert);
                var einschliessen = bool.Parse(einschliessenWert);
                var ausschliessen = bool.Parse(ausschliessenWert);

                // Because && binds tighter than ||, the condition reads as three alternatives: no
                // flag set, 'all' together with include or exclude, and include together with
                // exclude. For these the report shows 'Filter wird ignoriert' as the new value,
                // otherwise the parsed booleans. Example: False/True/False is logged as False,
                // True, False.
                if (inaktiv == false && einschliessen == false && ausschliessen == false
                    || inaktiv && (ausschliessen || einschliessen)
                    || ausschliessen && einschliessen)
                {
                    _migrationsbericht.SetzeVorherNachher(filter.Name, inaktivWert, "Filter wird ignoriert.", inaktivName);
                    _migrationsbericht.SetzeVorherNachher(filter.Name, einschliessenWert, "Filter wird ignoriert.", einschliessenName);
                    _migrationsbericht.SetzeVorherNachher(filter.Name, ausschliessenWert, "Filter wird ignoriert.", ausschliessenName);
                }
                else
                {
                    _migrationsbericht.SetzeVorherNachher(filter.Name, inaktivWert, inaktiv.ToString(), inaktivName);
                    _migrationsbericht.SetzeVorherNachher(filter.Name, einschliessenWert, einschliessen.ToString(), einschliessenName);
                    _migrationsbericht.SetzeVorherNachher(filter.Name, ausschliessenWert, ausschliessen.ToString(), ausschliessenName);
                }

                List<string> werteList;

                try
                {
                    // Split keeps empty and space-padded pieces as they are. For example, 'a,,b'
                    // gives three entries, one of them empty.
                    werteList = werteStr.Split(',').ToList();

                    if (!werteList.Any())
                    {
                        _migrationsbericht.FuegeInfoHinzu("Filter", filter.Name + " Es wurden keine zu filternde Elemente gesetzt. Der Filter wird ignoriert.");
                        return;
                    }

                    // The value list is logged unchanged as both before and after, keyed by the
                    // value key rather than the filter name.
                    _migrationsbericht.SetzeVorherNachher(werteName, werteStr, werteStr, werteName);
                }
                catch (Exception)
                {
                    _migrationsbericht.FuegeFehlschlagHinzu("Filter", filter.Name + " Die Filterwerte konnten nicht bestimmt werden. Er befindet sich in einem ungültigen Zustand und wird ignoriert");
                    _migrationsbericht.SetzeVorherNachher(werteName, werteStr, "Filter wird ignoriert", werteName);
                    return;
                }

                try
                {
                    var statistikFilterRegel = new FilterModel(filter);

                    // Exclude is tested before include, so exclude decides whenever both flags are
                    // true. With neither flag set, the filter is reported as not considered and
                    // dropped.
                    if (ausschliessen)
                    {
                        statistikFilterRegel.Status = FilterStatus.Ausschliessen;
                    }

                    else if (einschliessen)
                    {
                        statistikFilterRegel.Status = FilterStatus.Einschliessen;
                    }
                    else
                    {
                        _migrationsbericht.FuegeInfoHinzu("Filter", "Der Filter " + filter.Name + " wird nicht beachtet. ");
                        return;
                    }

                    foreach (var wert in werteList)
                    {
                        // Integer columns need every piece to parse. One failure logs, throws, and
                        // lands in the handler below, and the whole model is discarded because it
                        // is only appended after the loop. Example: '3,7,x' creates items 3 and 7,
                        // fails on 'x', and adds nothing. An empty piece from ',,' fails the same
                        // way.
                        if (filter.Spalte.Datentyp.Typ == SpaltenDatenTyp.Int)
                        {
                            if (int.TryParse(wert, out var intResult))
                            {
                                statistikFilterRegel.FilterElemente.Add(new FilterItem(intResult));
                            }
                            else
                            {
                                _migrationsbericht.FuegeInfoHinzu("Filter", filter.Name + "- Unerwartete Werte");
                                throw new Exception("Falsches Format - Erwartet wurde Int32: [" + string.Join(",", werteList) + "] ");
                            }
                        }
                        else
                        {
                            // Other column types keep each piece verbatim, including surrounding
                            // spaces and empty pieces.
                            statistikFilterRegel.FilterElemente.Add(new FilterItem(wert));
                        }
                    }

                    // Only a fully built model is appended, and this path writes no success entry
                    // to the report.
                    vorlage.FilterList.Add(statistikFilterRegel);
                }
                catch (Exception e)
                {
                    _migrationsbericht.FuegeFehlschlagHinzu("Filter", filter.Name + " Die Filterwerte konnten nicht bestimmt werden. Er befindet sich in einem ungültigen Zustand und wird ignoriert [" + e.Message + "]");
                    return;
                }
            }
            catch (Exception e)
            {
                // Catches, among others, bool.Parse rejecting a flag value; the filter is reported
                // as ignored along with the exception message.
                _migrationsbericht.FuegeInfoHinzu("Filter", "Der Filter " + filter.Name + " wird ignoriert.");
                _migrationsbericht.FuegeFehlschlagHinzu("Filter", filter.Name + " [" + e.Message + "]");
                return;
            }
        }
        catch (Exception e)
        {
            // Outer guard for anything thrown outside the inner handlers, such as the report calls
            // in the first section.
            _migrationsbericht.FuegeFehlschlagHinzu("Filter", filter.Name + " [" + e.Message + "]");
        }
    }

    /// <summary>
    /// Appends a FilterModel with the given status when the stored value list yields at least one
    /// item. An Ignorieren status returns before any value is read.
    /// </summary>
    private void LeseWerteAusUndFuegeHinzu(StatistikAuswertungsVorlage vorlage, string werteName, IStatistikfilter filter, FilterStatus status)
    {
        _migrationsbericht.FuegeInfoHinzu("Filter", "Überprüfe " + filter.Name);

        if (status == FilterStatus.Ignorieren)
        {
            _migrationsbericht.FuegeInfoHinzu("Filter", filter.Name + " wird ignoriert");
            return;
        }

        try
        {
            // LeseWerte returns the items parsed before a format error, so a partly readable list
            // still produces a model with those items. Example: '4,x,9' on an integer column gives
            // a model with the single item 4.
            var werte = LeseWerte(filter.Spalte, _filterWerte, filter.Name, werteName);

            if (werte != null && werte.Any())
            {
                vorlage.FilterList.Add(new FilterModel(filter)
                {
                    Status = status,
                    FilterElemente = werte.Select(x => new FilterItem(x)).ToList()
                });

                // The success entry lists the status name and the item ids, for example
                // 'Einschliessen 4, 9'.
                _migrationsbericht.FuegeErfolgHinzu(filter.Name, status + " " + string.Join(", ", werte.Select(x => x.Id)));
            }
        }
        catch (Exception e)
        {
            _migrationsbericht.FuegeFehlschlagHinzu(filter.Name, e.Message);
        }
    }

    /// <summary>
    /// Splits one control's stored value list into FilterItems: integers for integer columns other
    /// than the Lieferantenbestellung StatusId column, raw strings otherwise. The conversion is
    /// recorded as a before/after entry under the filter name. A missing or blank value gives an
    /// empty list, and a parse error gives the items read up to that point.
    /// </summary>
    private List<FilterItem> LeseWerte(TabellenSpalteInfo spalte, Dictionary<string, string?> filterWerte, string name, string steuerelementname)
    {
        var ergebnis = new List<FilterItem>();

        var werteStr = filterWerte.ContainsKey(steuerelementname) ? filterWerte[steuerelementname] : null;

        if (string.IsNullOrWhiteSpace(werteStr))
        {
            // The before value is null here when the key is absent; the after value is empty.
            _migrationsbericht.SetzeVorherNachher(name, werteStr, string.Empty, steuerelementname);
            return ergebnis;
        }

        try
        {
            foreach (var wert in werteStr.Split(','))
            {
                // The Lieferantenbestellung StatusId column is exempt from integer parsing, so its
                // values stay text. MigriereEinkaufStatusFilter compares such texts with status
                // captions.
                if (spalte.Datentyp.Typ == SpaltenDatenTyp.Int && !spalte.Equals(StatistikTabelle<TabelleLieferantenbestellung>.Instance.StatusId))
                {
                    if (int.TryParse(wert, out var intResult))
                    {
                        var filterModel = new FilterItem(intResult);
                        ergebnis.Add(filterModel);
                    }
                    else
                    {
                        _migrationsbericht.FuegeInfoHinzu("Filter", name + "- Unerwartete Werte");
                        // Throwing ends the loop. The catch below keeps what was already parsed
                        // and skips the before/after entry.
                        throw new Exception("Falsches Format - Erwartet wurde Zahl: [" + werteStr + "] ");
                    }
                }
                else
                {
                    ergebnis.Add(new FilterItem(wert));
                }
            }

            // The after value is the item ids joined with a comma and a space.
            _migrationsbericht.SetzeVorherNachher(name, werteStr, string.Join(", ", ergebnis.Select(x => x.Id)), steuerelementname);
            return ergebnis;
        }
        catch (Exception e)
        {
            _migrationsbericht.FuegeFehlschlagHinzu("Filter", e.Message);
            return ergebnis;
        }
    }

    /// <summary>
    /// Derives the include, exclude or ignore status from three stored flags and reports whether
    /// the filter should be migrated. When it returns false, status stays Ignorieren.
    /// </summary>
    private bool LeseFilterStatus(IStatistikfilter filter, string inaktivName, string einschliessenName, string ausschliessenName, out FilterStatus status)
    {
        var inaktivWert = _filterWerte.ContainsKey(inaktivName) ? _filterWerte[inaktivName] : null;
        var einschliessenWert = _filterWerte.ContainsKey(einschliessenName) ? _filterWerte[einschliessenName] : null;
        var ausschliessenWert = _filterWerte.ContainsKey(ausschliessenName) ? _filterWerte[ausschliessenName] : null;
        status = FilterStatus.Ignorieren;

        // Only all three keys missing counts as unused. A present but empty value falls through to
        // the defaults below.
        if (inaktivWert == null && ausschliessenWert == null && einschliessenWert == null)
        {
            _migrationsbericht.FuegeInfoHinzu("Filter", "Der Filter " + filter.Name + " wurde nicht verwendet.");
            return false;
        }

        // A missing or unreadable inactive flag defaults to true.
        var inaktiv = true;

        // The reset is needed because bool.TryParse sets its out value to false when parsing
        // fails. Example: with only the include key present as 'True', inaktiv stays true and
        // einschliessen is true, a rejected combination.
        if (string.IsNullOrWhiteSpace(inaktivWert) || !bool.TryParse(inaktivWert, out inaktiv))
        {
            inaktiv = true;
        }

        var einschliessen = false;

        // Include and exclude default to false, so blank or unreadable values count as not
        // selected.
        if (string.IsNullOrWhiteSpace(einschliessenWert) || !bool.TryParse(einschliessenWert, out einschliessen))
        {
            einschliessen = false;
        }

        var ausschliessen = false;

        if (string.IsNullOrWhiteSpace(ausschliessenWert) || !bool.TryParse(ausschliessenWert, out ausschliessen))
        {
            ausschliessen = false;
        }

        // Logged before validation, so rejected combinations still leave before/after entries; a
        // null before value is passed on as it is.
        _migrationsbericht.SetzeVorherNachher(filter.Name, inaktivWert, inaktiv.ToString(), inaktivName);
        _migrationsbericht.SetzeVorherNachher(filter.Name, einschliessenWert, einschliessen.ToString(), einschliessenName);
        _migrationsbericht.SetzeVorherNachher(filter.Name, ausschliessenWert, ausschliessen.ToString(), ausschliessenName);

        // The three rejected cases are the same as in WerteFilterAus. After this check exactly one
        // flag is true, so exactly one assignment below applies. Example: False/False/True gives
        // Ausschliessen.
        if ((inaktiv && (einschliessen || ausschliessen))
            || (einschliessen && ausschliessen) || (!ausschliessen && !einschliessen && !inaktiv))
        {
            return false;
        }

        // A valid inactive choice returns true with Ignorieren. LeseWerteAusUndFuegeHinzu then
        // skips the filter, while MigriereArtikeltypFilter still adds it.
        if (inaktiv)
        {
            status = FilterStatus.Ignorieren;
        }

        if (ausschliessen)
        {
            status = FilterStatus.Ausschliessen;
        }

        if (einschliessen)
        {
            status = FilterStatus.Einschliessen;
        }

        return true;
    }
}
