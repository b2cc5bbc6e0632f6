/*
 * Builds and caches the default report templates offered for a statistic formula.
 * GetStandardVorlagen is the entry point: on the first request for a formula,
 * ErzeugeStandadVorlagen looks up the formula's module and category through
 * BaukastenAuswertungsModule. It then picks a fixed set of grouping/fan-out column pairs according
 * to the module type, and ErzeugeVorlageParametrisiert turns each pair into a template. Pairs the
 * category cannot serve produce null, are logged, and are dropped before caching, so a cached list
 * may be shorter than its set. The cache lives in the lazily created single instance and is never
 * cleared.
 */
using System.Collections.Generic;
using System.Linq;
using log4net;
using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Vordefiniert;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Oeffentlich.Bausteine.Auswahl;
using CYLATRO.Statistik.Oeffentlich.Models;
using CYLATRO.Statistik.Resources;
// ReSharper disable InconsistentNaming

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.WawiVorlagen
{
    /// <summary>
    /// Verwaltet die Standardvorlagen FÜR JE Modul
    /// </summary>
    public class StatistikStandardVorlagenVerwaltung
    {
        #region singelton

        private static StatistikStandardVorlagenVerwaltung _instance;

        /// <summary>
        /// Created on first access, so every caller going through Instance shares one template
        /// cache.
        /// </summary>
        public static StatistikStandardVorlagenVerwaltung Instance => _instance ?? (_instance = new StatistikStandardVorlagenVerwaltung());


        private StatistikStandardVorlagenVerwaltung()
        {
            
        }

        #endregion

        // ReSharper disable once InconsistentNaming
        /// <summary>
        /// Die Standardvorlagen je Formel zwischenspeichern
        /// </summary>
        private readonly Dictionary<BausteinStatistikFormel, List<StatistikAuswertungsVorlage>> _standardvorlagen = new Dictionary<BausteinStatistikFormel, List<StatistikAuswertungsVorlage>>();

        private readonly ILog Logger = LogManager.GetLogger(typeof(StatistikStandardVorlagenVerwaltung));

        /// <summary>
        /// Holt sich die Standardvorlagen für eine statistikformel
        /// </summary>
        public List<StatistikAuswertungsVorlage> GetStandardVorlagen(BausteinStatistikFormel formel)
        {
            // Dictionary lookup uses BausteinStatistikFormel's Equals/GetHashCode. Two wrapper
            // objects for the same formula share an entry only if that type defines such equality.
            if (!_standardvorlagen.ContainsKey(formel))
            {
                // On success the key always exists afterwards, even with an empty list, so the
                // indexer below cannot miss and empty results are not rebuilt. If generation
                // throws, nothing is stored and the next call tries again.
                ErzeugeStandadVorlagen(formel);
            }
            return _standardvorlagen[formel];
        }

        /// <summary>
        /// Erstellt die StandardVorlagen
        /// </summary>
        private void ErzeugeStandadVorlagen(BausteinStatistikFormel formel)
        {
            AuswertungsModulBase modul = BaukastenAuswertungsModule.LadeModulByFormeltyp(formel.Formel);
            ModulKategorieBase kategorie = BaukastenAuswertungsModule.LadeKategorieByFormel(formel.Formel);
            
            // Reads kategorie.Name without a null check, so the formula's category must resolve as
            // well as its module.
            Logger.Info("Kategorie " + kategorie.Name);

            string nettooderSummenPrefix = string.Empty;

            // Every default template uses RelativZeitraumTemplateCollection.Instance.Gesamt as its
            // period.
            IZeitraumTemplate defaultZeitraum = RelativZeitraumTemplateCollection.Instance.Gesamt;

            // Only sum (net) formulas get a prefix. For all others the empty string is passed as the
            // format argument to every template name.
            if (formel.FormelArt == AuswertungsFormelTyp.Summe)
            {
                nettooderSummenPrefix = StatistikVorlagenResources.StandadVorlagen_Prefix_Netto_Summen_Formel;
            }
            List<StatistikAuswertungsVorlage> vorlagen = new List<StatistikAuswertungsVorlage>();
            // A module type without a case here adds no templates.
            // Those formulas get an empty list. The formula must belong to some module, since
            // modul is read here without a null check.
            switch (modul.ModulTyp)
            {
                case ModulTyp.Bestellung:
                    // Bestellung yields nine entries. Seven are grouped by MonatJahr: one without
                    // fan-out, then fanned out by firm, platform, shop, product group, Amazon
                    // account and eBay user.
                    vorlagen.Add(                        ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.KeineAuffaecherung, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat, nettooderSummenPrefix)));
                    vorlagen.Add(                        ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.FirmaName, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_Firma, nettooderSummenPrefix)));
                    vorlagen.Add(                        ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.PlattformName, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_Plattform, nettooderSummenPrefix)));
                    vorlagen.Add(                        ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.ShopName, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_Shop, nettooderSummenPrefix)));
                    vorlagen.Add(                        ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.WarengruppeName, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_Warengruppe, nettooderSummenPrefix)));
                    vorlagen.Add(                        ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.AmazonAccount, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_AmazonAccount, nettooderSummenPrefix)));
                    vorlagen.Add(                        ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.EbayUser, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_EbayAccount, nettooderSummenPrefix)));
                    // The last two Bestellung entries group by article without fan-out. The top
                    // list uses ArtikelName with StandardTop, while the flop list uses
                    // ArtikelNummer with StandardFlop. Every other template gets an empty
                    // restriction.
                    vorlagen.Add(                        ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.ArtikelName, SpaltenAuswahlTyp.KeineAuffaecherung, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Top10_Artikel, nettooderSummenPrefix), BausteinAuswahlEinschraenkung.StandardTop));
                    vorlagen.Add(                        ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.ArtikelNummer, SpaltenAuswahlTyp.KeineAuffaecherung, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Flop10_Artikel, nettooderSummenPrefix), BausteinAuswahlEinschraenkung.StandardFlop));
                    break;
                case ModulTyp.Beschaffung:
                    // Beschaffung yields seven entries, all grouped by MonatJahr. WarengruppeName
                    // is added at both 300 and 304, with the same arguments and the same name.
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.KeineAuffaecherung, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat, nettooderSummenPrefix)));
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.LieferantenfirmaName, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_Lieferant, nettooderSummenPrefix)));
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.WarengruppeName, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_Warengruppe, nettooderSummenPrefix)));
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.BenutzerName, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_Benutzer, nettooderSummenPrefix)));
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.WarengruppeName, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_Warengruppe, nettooderSummenPrefix)));
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.WarenlagerName, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_Warenlager, nettooderSummenPrefix)));
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.LieferantenbestellungStatus, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_Status, nettooderSummenPrefix)));

                    break;
                case ModulTyp.Retouren:
                    
                    // Retouren yields seven entries, all grouped by MonatJahr: one without
                    // fan-out, then fanned out by firm, customer group, customer category, order
                    // colour, payment type and delivery country.
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.KeineAuffaecherung, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat, nettooderSummenPrefix)));
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.FirmaName, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_Firma, nettooderSummenPrefix)));
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.KundengruppeName, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_Kundengruppe, nettooderSummenPrefix)));
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.KundenkategorieName, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_Kundenkategorie, nettooderSummenPrefix)));
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.AuftragsfarbeName, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_Auftragsfarbe, nettooderSummenPrefix)));
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.ZahlungsartName, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_Zahlungsart, nettooderSummenPrefix)));
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.LieferadresseLandIso, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_Lieferadresse, nettooderSummenPrefix)));
                    break;
                case ModulTyp.Zahlungen:
                    // Zahlungen yields five entries. Only the first groups by MonatJahr; the
                    // others group by customer surname, customer group, customer category and
                    // payment type, all without fan-out.
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.MonatJahr, SpaltenAuswahlTyp.KeineAuffaecherung, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat, nettooderSummenPrefix)));
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.KundeNachname, SpaltenAuswahlTyp.KeineAuffaecherung, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Kunde, nettooderSummenPrefix)));
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.KundengruppeName, SpaltenAuswahlTyp.KeineAuffaecherung, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Kundengruppe, nettooderSummenPrefix)));
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.KundenkategorieName, SpaltenAuswahlTyp.KeineAuffaecherung, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Kundenkategorie, nettooderSummenPrefix)));
                    // Reuses the StandadVorlagen_Monat_Zahlungsart name resource even though this
                    // entry groups by ZahlungsartName, not MonatJahr.
                    vorlagen.Add(ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.ZahlungsartName, SpaltenAuswahlTyp.KeineAuffaecherung, defaultZeitraum,
                        string.Format(StatistikVorlagenResources.StandadVorlagen_Monat_Zahlungsart, nettooderSummenPrefix)));

                    break;
            }

            // Null entries, from rejected pairs or caught exceptions, are removed. For example, if
            // a Bestellung category has no field of type AmazonAccount, eight templates are cached
            // instead of nine.
            _standardvorlagen[formel] = vorlagen.Where(vorlage => vorlage != null).ToList();
        }

        /// <summary>
        /// Returns a finished template, or null when the category cannot serve the requested
        /// columns or anything inside fails. topFlop is optional, and exceptions are not passed to
        /// the caller.
        /// </summary>
        private StatistikAuswertungsVorlage ErzeugeVorlageParametrisiert(ModulKategorieBase kategorie, BausteinStatistikFormel formel, SpaltenAuswahlTyp gruppierungTyp, SpaltenAuswahlTyp auffaecherungTyp, IZeitraumTemplate zeitraumTyp, string name, BausteinAuswahlEinschraenkung topFlop = null)
        {
            try
            {
                // Takes the first selectable field group containing a field of the requested type.
                // It is that whole group that is later wrapped, not the single matching field.
                var spaltenauswahlfeld = kategorie.AuswaehlbareFelder.FirstOrDefault(x => x.Auswahlfelder.Any(feld => feld.SpaltenTyp == gruppierungTyp));
                var auffaecherungFeld = kategorie.AuswaehlbareFelder.FirstOrDefault(x => x.Auswahlfelder.Any(feld => feld.SpaltenTyp == auffaecherungTyp));

                // Without a valid grouping no template is possible, so this case logs and returns
                // null.
                if (spaltenauswahlfeld == null)
                {
                    Logger.Error($"Die Gruppierung {gruppierungTyp} ist für die Kategorie {kategorie.Name} nicht gültig");
                    return null;
                }

                BausteinAuswahlFeld bausteinAuffaecherungFeld;

                // A missing fan-out field is accepted only when KeineAuffaecherung was requested.
                // In that case the shared StandardAuffaecherungBausteinAuswahl is used.
                if (auffaecherungFeld == null)
                {
                    if (auffaecherungTyp != SpaltenAuswahlTyp.KeineAuffaecherung)
                    {
                        Logger.Error($"Die Auffächerung {auffaecherungTyp} ist für die Kategorie {kategorie.Name} nicht gültig");
                        return null;
                    }
                    bausteinAuffaecherungFeld = BaukastenAuswaehlbareFelder.StandardAuffaecherungBausteinAuswahl;
                }
                else
                {
                    bausteinAuffaecherungFeld = new BausteinAuswahlFeld(auffaecherungFeld);
                }

                // Copies the period's type, bounds and name into a new restriction object, so the
                // template does not refer to the IZeitraumTemplate instance itself.
                var bausteinZeitlicheEinschraenkung = new BausteinZeitlicheEinschraenkung
                {
                    ZeitraumTemplateTyp = zeitraumTyp.ZeitraumTemplateTyp,
                    Bis = zeitraumTyp.Bis,
                    Von = zeitraumTyp.Von,
                    Name = zeitraumTyp.Name
                };

                // Marked as an automatic template through
                // StatistikAuswertungsVorlageParameter.AutomatischeVorlage. Without topFlop, each
                // template gets its own new empty restriction.
                return new StatistikAuswertungsVorlage(StatistikAuswertungsVorlageParameter.AutomatischeVorlage)
                {
                    Auswertungsformel = formel,
                    BausteinZeitlicheEinschraenkung = bausteinZeitlicheEinschraenkung,
                    GewaehlteGruppierung = new BausteinAuswahlFeld(spaltenauswahlfeld),
                    GewaehlteAuffaecherung = bausteinAuffaecherungFeld,
                    BausteinAuswahlEinschraenkung = topFlop ?? new BausteinAuswahlEinschraenkung(),
                    Name = name
                };
            }
            catch (System.Exception e)
            {
                // Any exception is logged and turned into null, which ErzeugeStandadVorlagen
                // filters out, so one failing template does not stop the others.
                Logger.Error("Eine Standardvorlage konnte nicht geladen werde", e);
                return null;
            }
        }

    }
}
