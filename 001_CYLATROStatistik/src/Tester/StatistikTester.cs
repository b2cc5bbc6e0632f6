/*
 * Provides static entry points for manual test and diagnostic runs over the statistics logic. The
 * template tests build or collect report templates and pass them with a list of test cases to
 * Teste. Teste runs every case over the same templates into one shared result list, traces the
 * starting situation and the HTML result, and hands the HTML to LogWriter. The rights and
 * grouping-field methods find types in the logic assembly by reflection and create each one
 * through its parameterless constructor. They trace one text block, and a type that cannot be
 * created or queried gets a fallback line instead of ending the loop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.Rechtepruefung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.WawiVorlagen;
using CYLATRO.Statistik.Tester.Ausgabe;
using CYLATRO.Statistik.Tester.Testfaelle;
using CYLATRO.Statistik.Tester.Testfaelle.Auswertung;
using CYLATRO.Statistik.Tester.Testfaelle.Serialisierung;
using CYLATRO.Statistik.Tester.Testlauf;
using cylatroDatabase;
using cylatroDatabase.classes.cylatroDBClasses;

namespace CYLATRO.Statistik.Tester
{
    /// <summary>
    /// Only the static methods are public; Teste creates a throwaway instance just to call the
    /// private FuehreTestsDurch.
    /// </summary>
    public class StatistikTester
    {
        #region Public Methoden

        /// <summary>
        /// Passes no template list, so Teste builds the templates from the given schablone.
        /// </summary>
        public static void TesteSerialisierung(Vorlagenschablone schablone)
        {
            Teste(schablone, new List<ITestfall> { new SerialisierungTest() }); //Serialisierung prüfen  
        }

        public static void TesteAuswertung(Vorlagenschablone schablone)
        {
            Teste(schablone, new List<ITestfall> { new AuswertungsTest() }); //Auswertung prüfen  
        }

        public static void TesteAlleFaelle(Vorlagenschablone schablone)
        {
            Teste(schablone, new List<ITestfall> { new SerialisierungTest(), new AuswertungsTest() }); //Serialisierung und Auswertung prüfen                                                      
        }

        /// <summary>
        /// Ignores any caller schablone and instead collects the standard templates of every
        /// formula in every category of every available module, flattened into one list.
        /// </summary>
        public static void TesteStandardvorlagen()
        {
            // An empty schablone fills Teste's parameter; because the templates are passed in,
            // Teste never uses it to build templates.
            Vorlagenschablone vorlagenschablone = new Vorlagenschablone();
            List<Oeffentlich.Models.StatistikAuswertungsVorlage> vorlagen =
                (from modul in new VerfuegbareModule().Module()
                 from kat in BaukastenAuswertungsModule.LadeKategorienByModul(modul.ModulTyp)
                 from formel in BaukastenAuswertungsModule.LadeFormelnByKategorie(kat.Kategorie)
                 from vorlage in StatistikStandardVorlagenVerwaltung.Instance.GetStandardVorlagen(formel)
                 select vorlage).ToList();
            // Sorting by the chosen column makes the test order repeat between runs; a template
            // whose GewaehlteAuffaecherung is null makes this line throw a NullReferenceException.
            vorlagen = vorlagen.OrderBy(x => x.GewaehlteAuffaecherung.Spalte).ToList();
            Teste(vorlagenschablone, new List<ITestfall> { new SerialisierungTest(), new AuswertungsTest() }, vorlagen); //Serialisierung und Auswertung prüfen
        }

        /// <summary>
        /// Traces only the rights-dependent types for which the current user passes the rights
        /// check.
        /// </summary>
        public static void TesteRechte()
        {
            Type rechteAbhaengigTyp = typeof(IIstRechteAbhaengig);
            // GetTypes also returns the interface itself and any abstract types, so those fail in
            // Activator.CreateInstance and end up in the catch branch.
            IEnumerable<Type> statistikKlassen =
                typeof(IIstRechteAbhaengig).Assembly.GetTypes().Where(p => rechteAbhaengigTyp.IsAssignableFrom(p));
            List<string> texte = new List<string>();
            foreach (Type statistikKlasse in statistikKlassen.OrderBy(x => x.FullName))
            {
                try
                {
                    IIstRechteAbhaengig istRechteAbhaengig = (IIstRechteAbhaengig)Activator.CreateInstance(statistikKlasse);
                    // Types the user lacks rights for are left out silently, unlike types that
                    // fail to load, which get a note.
                    if (Rechtepruefer.Instance.HatRecht(istRechteAbhaengig))
                    {
                        texte.Add(statistikKlasse.FullName);
                        texte.Add($"      - {Rechtepruefer.Instance.HatRecht(istRechteAbhaengig)}");
                    }
                }
                catch (Exception)
                {
                    texte.Add($"{statistikKlasse.FullName}{Environment.NewLine}  Kann Rechte nicht laden");
                }
            }

            Trace.WriteLine(string.Join(Environment.NewLine, texte));
        }

        /// <summary>
        /// Lists, for each rights-dependent type, every right in BenoetigteRechte as an indented
        /// line under the type name.
        /// </summary>
        public static void GetAlleStatistikRechte()
        {
            Type rechteAbhaengigTyp = typeof(IIstRechteAbhaengig);
            IEnumerable<Type> statistikKlassen =
                typeof(IIstRechteAbhaengig).Assembly.GetTypes().Where(p => rechteAbhaengigTyp.IsAssignableFrom(p));
            List<string> texte = new List<string>();
            foreach (Type statistikKlasse in statistikKlassen.OrderBy(x => x.FullName))
            {
                try
                {
                    IIstRechteAbhaengig istRechteAbhaengig = (IIstRechteAbhaengig)Activator.CreateInstance(statistikKlasse);
                    texte.Add(statistikKlasse.FullName);
                    foreach (BenutzerRecht benutzerRecht in istRechteAbhaengig.BenoetigteRechte)
                    {
                        texte.Add($"      - {benutzerRecht}");
                    }
                }
                catch (Exception)
                {
                    texte.Add($"{statistikKlasse.FullName}{Environment.NewLine}  Kann Rechte nicht laden");
                }
            }

            Trace.WriteLine(string.Join(Environment.NewLine, texte));
        }

        /// <summary>
        /// Inverts the mapping: for each right missing from the database for the current user, it
        /// traces the types that need it. Types that could not be created are traced separately
        /// first.
        /// </summary>
        public static void RechteInStatistikAberNichtDb()
        {
            Type rechteAbhaengigTyp = typeof(IIstRechteAbhaengig);
            IEnumerable<Type> statistikKlassen =
                typeof(IIstRechteAbhaengig).Assembly.GetTypes().Where(p => rechteAbhaengigTyp.IsAssignableFrom(p));
            Dictionary<BenutzerRecht, List<string>> fehlendeRechteBeiKlasse = new Dictionary<BenutzerRecht, List<string>>();
            List<string> keinRecht = new List<string>();
            // Computed once before the loop because KeineDbRechte reads the database on every
            // call.
            List<BenutzerRecht> keineDbRechteList = KeineDbRechte();
            foreach (Type statistikKlasse in statistikKlassen.OrderBy(x => x.FullName))
            {
                try
                {
                    List<BenutzerRecht> keineDbRechte =
                        ((IIstRechteAbhaengig)Activator.CreateInstance(statistikKlasse)).BenoetigteRechte
                        .Where(recht => keineDbRechteList.Contains(recht)).ToList();
                    // Types whose rights all exist in the database add nothing to either output.
                    if (!keineDbRechte.Any()) { continue; }

                    foreach (BenutzerRecht keineDbRecht in keineDbRechte)
                    {
                        // Creates the list on the first type that needs this right; later types
                        // append to it.
                        if (!fehlendeRechteBeiKlasse.ContainsKey(keineDbRecht))
                        {
                            fehlendeRechteBeiKlasse[keineDbRecht] = new List<string>();
                        }

                        fehlendeRechteBeiKlasse[keineDbRecht].Add(statistikKlasse.FullName);
                    }
                }
                catch (Exception)
                {
                    keinRecht.Add($"{statistikKlasse.FullName}");
                }
            }

            Trace.WriteLine($"Kein Recht bei: {Environment.NewLine}{string.Join(Environment.NewLine, keinRecht)}");
            Trace.WriteLine($"Kein DB Recht:{Environment.NewLine}" +
                            string.Join(Environment.NewLine,
                                fehlendeRechteBeiKlasse.Select(x =>
                                    $"{x.Key}{Environment.NewLine}{string.Join(Environment.NewLine, x.Value.Select(y => $"    - {y}"))}")));
        }

        /// <summary>
        /// Returns the enum values that match no active right row for the logged-in user. For
        /// example, with enum values 1 and 2 and only kRecht 1 loaded, the result is [2].
        /// </summary>
        public static List<BenutzerRecht> KeineDbRechte()
        {
            List<BenutzerRecht> keineDbRechte = new List<BenutzerRecht>();
            cylatroRechtList benutzerRechte = new cylatroRechtList();
            // Needs BenutzerManager.Current to have a logged-in user; rights are loaded for that
            // user only.
            benutzerRechte.fillActiveForBenutzer(BenutzerManager.Current.kAngemeldeterBenutzer);
            foreach (BenutzerRecht recht in Enum.GetValues(typeof(BenutzerRecht)))
            {
                // All returns true on an empty collection, so if no active rights are loaded,
                // every enum value is returned.
                if (benutzerRechte.All(x => x.kRecht != (int)recht))
                {
                    keineDbRechte.Add(recht);
                }
            }

            return keineDbRechte;
        }

        /// <summary>
        /// Uses the same reflection pattern to trace each grouping field's text for missing values,
        /// found through IGruppierungsfeld.
        /// </summary>
        public static void GetKeineAngabeTexte()
        {
            Type gruppierungsfeldTyp = typeof(IGruppierungsfeld);
            IEnumerable<Type> statistikKlassen =
                typeof(IGruppierungsfeld).Assembly.GetTypes().Where(p => gruppierungsfeldTyp.IsAssignableFrom(p));
            List<string> texte = new List<string>();
            foreach (Type statistikKlasse in statistikKlassen.OrderBy(x => x.FullName))
            {
                try
                {
                    IGruppierungsfeld gruppierungsfeld = (IGruppierungsfeld)Activator.CreateInstance(statistikKlasse);
                    texte.Add(statistikKlasse.FullName);
                    texte.Add($"      - {gruppierungsfeld.KeineAngabeText}");
                }
                catch (Exception)
                {
                    texte.Add($"{statistikKlasse.FullName}{Environment.NewLine}  Kann Text nicht laden");
                }
            }

            Trace.WriteLine(string.Join(Environment.NewLine, texte));
        }
        #endregion

        #region Private Methoden

        /// <summary>
        /// With vorlagen null, the templates are built from schablone; otherwise the given list is
        /// tested as it is.
        /// </summary>
        private static void Teste(Vorlagenschablone schablone, List<ITestfall> testfaelle, List<Oeffentlich.Models.StatistikAuswertungsVorlage> vorlagen = null)
        {
            Vorlagenaufbereitung vorlagenaufbereitung = new Vorlagenaufbereitung();
            if (vorlagen == null)
            {
                vorlagen = vorlagenaufbereitung.VorlagenErstellen(schablone);
            }

            TestResultatListe resultatListe = new TestResultatListe();
            StatistikTester tester = new StatistikTester();
            tester.FuehreTestsDurch(vorlagen, testfaelle, resultatListe);
            // Ausgangssituation is read from the same Vorlagenaufbereitung instance; when
            // templates were passed in, that instance has built nothing.
            Trace.WriteLine(vorlagenaufbereitung.Ausgangssituation()); //Ausgansbasis des Tests
            string ergebnisHtml = resultatListe.ErzeugeHtmlText();

            Trace.WriteLine(ergebnisHtml); //Testergebnisse                        
            // The HTML is saved and opened so it can be taken over as a new expected value.
            LogWriter.SpeicherUndOeffneErgebnis(ergebnisHtml); //Ergebnise direkt in möglichen neuen Erwartungswert übernehmen                        
        }

        /// <summary>
        /// Each test case gets the whole template list and returns its results, which are stored
        /// against that case in resultatListe.
        /// </summary>
        private void FuehreTestsDurch(List<Oeffentlich.Models.StatistikAuswertungsVorlage> vorlagen, List<ITestfall> testfaelle, TestResultatListe resultatListe)
        {
            // AsParallel lets test cases run on several threads at once, so AddTestResultate on
            // the shared list can be called concurrently.
            testfaelle.AsParallel().Select(testfall =>
            {
                List<TestResultat> testResultate = testfall.TestDurchfuehren(vorlagen);
                resultatListe.AddTestResultate(testfall, testResultate);
                // ToList only forces the lazy parallel query to run; the collected result lists
                // themselves are discarded.
                return testResultate;
            }).ToList();
        }

        #endregion

    }
}
