/*
 * Builds the standard statistics templates by walking every formula of every category in
 * VerkaufModul, EinkaufModul, RetourenModul and ZahlungenModul. For each formula it requests a
 * fixed set of grouping and fan-out combinations over the Gesamt time range.
 * ErzeugeVorlageParametrisiert looks up the requested fields in the category and assembles a
 * StatistikAuswertungsVorlage. It stores that template in _auswertungsvorlagen and adds a record
 * holding its export string to the collection itself. Combinations a category does not offer are
 * logged and skipped. All the work happens in the private constructor, so each static accessor
 * builds a fresh instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using cylatroDatabase;
using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.DiagrammeTemplate;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using cylatroDatabase.classes.cylatroDBClasses;
using cylatroErrorHandling;
using log4net;
using CYLATRO.Statistik.Oeffentlich;
using CYLATRO.Statistik.Oeffentlich.Auswertung;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Zeitraeume.Vordefiniert;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Oeffentlich.Bausteine.Auswahl;
using CYLATRO.Statistik.Oeffentlich.ExportImport;
using CYLATRO.Statistik.Oeffentlich.Models;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.WawiVorlagen
{
    /// <summary>
    /// Collection of serialised template records, each carrying a name and an export string;
    /// _auswertungsvorlagen holds the unserialised templates in the order they were built.
    /// </summary>
    public class StatistikverwaltungVorlagenList: Collection<cylatroStatistikvorlagenserialisierung>
    {

#region Private Fields

        private static readonly ILog Logger = LogManager.GetLogger(typeof(StatistikverwaltungVorlagenList));
        /// <summary>
        /// Unserialised templates, filled by ErzeugeVorlageParametrisiert alongside the collection
        /// itself.
        /// </summary>
        readonly List<StatistikAuswertungsVorlage> _auswertungsvorlagen = new List<StatistikAuswertungsVorlage>();

#endregion

#region Constructors

        /// <summary>
        /// Private, so instances exist only inside Auswertungsvorlagen and ErzeugeStandardVorlagen;
        /// every template is generated here during construction.
        /// </summary>
        private StatistikverwaltungVorlagenList()
        {
            // A new VerfuegbareModule supplies the categories and formulas of the four modules
            // walked below.
            VerfuegbareModule vm = new VerfuegbareModule();

            // For each formula of each VerkaufModul category, nine templates are requested: a
            // monthly total, six monthly fan-outs by one column type each, and a top and a flop
            // list.
            foreach (ModulKategorieBase kategorie in vm.VerkaufModul.ModulKategorien)
            {
                Logger.Info($"Kategorie {kategorie.Name}");

                foreach (ModulKategorieFormelBase formel in kategorie.Formeln)
                {
                    string nameZusatz = string.Empty;

                    // The Gesamt template of the relative time ranges is the time restriction for
                    // every template built in this constructor.
                    IZeitraumTemplate gesamt = RelativZeitraumTemplateCollection.Instance.Gesamt;
                    // Formulas of art Umsatz get " - Netto" appended to every template name built
                    // for them.
                    if (formel.FormelArt == Auswertungsformeln.Art.Umsatz)
                    {
                        nameZusatz = " - Netto";
                    }

                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.KeineAuffaecherung, gesamt, $"pro Monat (Gesamt){nameZusatz}");

                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.FirmaName, gesamt, $"pro Monat je Firma (Gesamt){nameZusatz}");
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.PlattformName, gesamt, $"pro Monat je Plattform (Gesamt){nameZusatz}");
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.ShopName, gesamt, $"pro Monat je Shop (Gesamt){nameZusatz}");
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.WarengruppeName, gesamt, $"pro Monat je Warengruppe (Gesamt){nameZusatz}");
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.AmazonAccount, gesamt, $"pro Monat je Amazon Account (Gesamt){nameZusatz}");
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.EbayUser, gesamt, $"pro Monat je Ebay Account (Gesamt){nameZusatz}");

                    // The top and flop lists group by ArtikelName and ArtikelNummer respectively,
                    // without fan-out, and pass the standard top or flop restriction; all other
                    // calls fall back to a default BausteinAuswahlEinschraenkung.
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.ArtikelName, SpaltenAuswahlTyp.KeineAuffaecherung, gesamt, $"Top 10 Artikel (Gesamt){nameZusatz}", BausteinAuswahlEinschraenkung.StandardTop);
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.ArtikelNummer, SpaltenAuswahlTyp.KeineAuffaecherung, gesamt, $"Flop 10 Artikel (Gesamt){nameZusatz}", BausteinAuswahlEinschraenkung.StandardFlop);
                    

                }
            }

            // EinkaufModul: seven calls per formula, each grouped by Monat and fanned out by one
            // column type or none.
            foreach (ModulKategorieBase kategorie in vm.EinkaufModul.ModulKategorien)
            {
                Logger.Info($"Kategorie {kategorie.Name}");

                foreach (ModulKategorieFormelBase formel in kategorie.Formeln)
                {
                    string nameZusatz = string.Empty;
                    
                    IZeitraumTemplate gesamt = RelativZeitraumTemplateCollection.Instance.Gesamt;
                    if (formel.FormelArt == Auswertungsformeln.Art.Umsatz)
                    {
                        nameZusatz = " - Netto";
                    }

                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.KeineAuffaecherung, gesamt, $"pro Monat (Gesamt){nameZusatz}");

                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.LieferantenfirmaName, gesamt, $"pro Monat je Lieferant (Gesamt){nameZusatz}");
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.WarengruppeName, gesamt, $"pro Monat je Warengruppe (Gesamt){nameZusatz}");
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.BenutzerName, gesamt, $"pro Monat je Benutzer (Gesamt){nameZusatz}");
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.WarengruppeName, gesamt, $"pro Monat je Warengruppe (Gesamt){nameZusatz}");
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.WarenlagerName, gesamt, $"pro Monat je Warenlager (Gesamt){nameZusatz}");
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.LieferantenbestellungStatus, gesamt, $"pro Monat je Status (Gesamt){nameZusatz}");
                }
            }

            // RetourenModul: a monthly total plus six monthly fan-outs; any fan-out the category
            // lacks is dropped with an error log.
            foreach (ModulKategorieBase kategorie in vm.RetourenModul.ModulKategorien)
            {
                Logger.Info($"Kategorie {kategorie.Name}");

                foreach (ModulKategorieFormelBase formel in kategorie.Formeln)
                {
                    string nameZusatz = string.Empty;

                    IZeitraumTemplate gesamt = RelativZeitraumTemplateCollection.Instance.Gesamt;

                    if (formel.FormelArt == Auswertungsformeln.Art.Umsatz)
                    {
                        nameZusatz = " - Netto";
                    }

                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.KeineAuffaecherung, gesamt, $"pro Monat (Gesamt){nameZusatz}");
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.FirmaName, gesamt, $"pro Monat je Firma (Gesamt){nameZusatz}");

                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.KundengruppeName, gesamt, $"pro Monat je Kundengruppe (Gesamt){nameZusatz}");
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.KundenkategorieName, gesamt, $"pro Monat je Kundenkategorie (Gesamt){nameZusatz}");
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.AuftragsfarbeName, gesamt, $"pro Monat je Auftragsfarbe (Gesamt){nameZusatz}");
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.ZahlungsartName, gesamt, $"pro Monat je Zahlungsart (Gesamt){nameZusatz}");
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.LieferadresseLandIso, gesamt, $"pro Monat je Lieferadresse (Land) (Gesamt){nameZusatz}");
                }
            }

            // ZahlungenModul: a monthly total, then groupings by KundeNachname, KundengruppeName,
            // KundenkategorieName and ZahlungsartName with no fan-out.
            foreach (ModulKategorieBase kategorie in vm.ZahlungenModul.ModulKategorien)
            {
                Logger.Info($"Kategorie {kategorie.Name}");

                foreach (ModulKategorieFormelBase formel in kategorie.Formeln)
                {
                    string nameZusatz = string.Empty;
                    IZeitraumTemplate gesamt = RelativZeitraumTemplateCollection.Instance.Gesamt;

                    if (formel.FormelArt == Auswertungsformeln.Art.Umsatz)
                    {
                        nameZusatz = " - Netto";
                    }

                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.Monat, SpaltenAuswahlTyp.KeineAuffaecherung, gesamt, $"pro Monat (Gesamt){nameZusatz}");

                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.KundeNachname, SpaltenAuswahlTyp.KeineAuffaecherung, gesamt, $"pro Kunde (Gesamt){nameZusatz}");
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.KundengruppeName, SpaltenAuswahlTyp.KeineAuffaecherung, gesamt, $"pro Kundengruppe (Gesamt){nameZusatz}");
                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.KundenkategorieName, SpaltenAuswahlTyp.KeineAuffaecherung, gesamt, $"pro Kundenkategorie (Gesamt){nameZusatz}");

                    ErzeugeVorlageParametrisiert(kategorie, formel, SpaltenAuswahlTyp.ZahlungsartName, SpaltenAuswahlTyp.KeineAuffaecherung, gesamt, $"pro Monat je Zahlungsart (Gesamt){nameZusatz}");
                }
            }

        }
        
        #endregion
        
        
        /// <summary>
        /// Each read constructs a new instance and so reruns the whole generation, including the
        /// log output; callers get an independent list every time.
        /// </summary>
        public static List<StatistikAuswertungsVorlage> Auswertungsvorlagen => new StatistikverwaltungVorlagenList()._auswertungsvorlagen;
        /// <summary>
        /// Uses the same construction and returns the serialised records as a new List.
        /// </summary>
        public static List<cylatroStatistikvorlagenserialisierung> ErzeugeStandardVorlagen() => new StatistikverwaltungVorlagenList().ToList();
       
        /// <summary>
        /// Builds one template from a category, formula, grouping, fan-out and time range and
        /// records it both as an object and as a serialised record. Invalid combinations and
        /// exceptions only produce log entries.
        /// </summary>
        private void ErzeugeVorlageParametrisiert(
                                     ModulKategorieBase kategorie,
                                     ModulKategorieFormelBase formel,
                                     SpaltenAuswahlTyp gruppierungTyp,
                                     SpaltenAuswahlTyp auffaecherungTyp,
                                     IZeitraumTemplate zeitraumTyp,
                                     string name,
                                     BausteinAuswahlEinschraenkung topFlop = null)
        {
            // The catch below confines a failure to this one template, so the constructor
            // continues with the remaining calls.
            try
            {
                //alle wählbaren Felder der gewählten Kategorie
                AuswaehlbaresFeld auswaehlbarFeldGruppieren = kategorie.AuswaehlbareFelder.FirstOrDefault(x => x.Auswahlfelder.Any(feld => feld.SpaltenTyp == gruppierungTyp));
                // Like the grouping lookup above, this takes the first selectable field whose
                // Auswahlfelder contain the requested column type; null means the category offers
                // none.
                AuswaehlbaresFeld auswaehlbarFeldAuffaecherung = kategorie.AuswaehlbareFelder.FirstOrDefault(x => x.Auswahlfelder.Any(feld => feld.SpaltenTyp == auffaecherungTyp));
                //Wenn das Feld nicht vorhanden ist, wird ein Fehler protokolliert und die Vorlage übersprungen
                if (auswaehlbarFeldGruppieren == null)
                {
                    // Without a grouping field no template can be built, so the call returns after
                    // logging.
                    Logger.Error($"Die Gruppierung {gruppierungTyp} ist für die Kategorie {kategorie.Name} nicht gültig");
                    return;
                }
                BausteinAuswahlFeld bausteinAuswahlFeldAuffaecherung;
                // A missing fan-out field is tolerated only for KeineAuffaecherung, which then
                // uses the shared standard selection; any other missing type skips the template.
                if (auswaehlbarFeldAuffaecherung == null)
                {
                    if (auffaecherungTyp != SpaltenAuswahlTyp.KeineAuffaecherung)
                    {
                        Logger.Error($"Die Auffächerung {auffaecherungTyp} ist für die Kategorie {kategorie.Name} nicht gültig");
                        return;
                    }
                    bausteinAuswahlFeldAuffaecherung = BaukastenAuswaehlbareFelder.StandardAuffaecherungBausteinAuswahl;
                }
                else
                {
                     bausteinAuswahlFeldAuffaecherung = new BausteinAuswahlFeld(auswaehlbarFeldAuffaecherung.Gruppierungsfeld, auswaehlbarFeldAuffaecherung.Auswahlfelder);
                }

                // Copies the type, range bounds and name from the time-range template into a new
                // restriction object.
                BausteinZeitlicheEinschraenkung zeitlBaustein = new BausteinZeitlicheEinschraenkung()
                {
                    ZeitraumTemplateTyp = zeitraumTyp.ZeitraumTemplateTyp,
                    Bis = zeitraumTyp.Bis,
                    Von = zeitraumTyp.Von,
                    Name = zeitraumTyp.Name
                };

                // The grouping gets a new BausteinAuswahlFeld built from the found field's
                // Gruppierungsfeld and Auswahlfelder; a null topFlop becomes a fresh default
                // restriction.
                StatistikAuswertungsVorlage auswahl = new StatistikAuswertungsVorlage()
                {
                    Auswertungsformel = new BausteinStatistikFormel(formel),
                    BausteinZeitlicheEinschraenkung = zeitlBaustein,
                    GewaehlteGruppierung = new BausteinAuswahlFeld(auswaehlbarFeldGruppieren.Gruppierungsfeld, auswaehlbarFeldGruppieren.Auswahlfelder),
                    GewaehlteAuffaecherung = bausteinAuswahlFeldAuffaecherung,
                    BausteinAuswahlEinschraenkung = topFlop ?? new BausteinAuswahlEinschraenkung(),
                };

                // The template is added before serialising, so an exception in ErzeugeExportString
                // leaves it in _auswertungsvorlagen without a matching record in the collection.
                _auswertungsvorlagen.Add(auswahl);
                
                

                // The record carries the user id from Benutzer.Id, the name passed in and the
                // template's export string; the presentation template is left empty.
                cylatroStatistikvorlagenserialisierung statistikvorlagenserialisierung = new cylatroStatistikvorlagenserialisierung()
                {
                    kBenutzer = Benutzer.Id,
                    cName = name,
                    cAuswertungsvorlage = StatistikvorlagenExportImportHandler.ErzeugeExportString(auswahl),
                    cDarstellungsvorlage = string.Empty
                };
            
                // Collection<T>.Add appends the record, so ErzeugeStandardVorlagen returns records
                // in call order.
                this.Add(statistikvorlagenserialisierung);

            }
            catch (Exception e)
            {
                // Logs the exception and returns normally; only this template's record is missing
                // from the results.
                Logger.Error($"Eine Standardvorlage konnte nicht geladen werde", e);
            }

        }

    }
}
