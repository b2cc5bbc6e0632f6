using System.Collections.Generic;
using System.Linq;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.Filter.Kunden;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis;
using CYLATRO.Statistik.Oeffentlich.ExportImport;
using CYLATRO.Statistik.Oeffentlich.Models;
using cylatroDatabase;
using cylatroDatabase.classes.cylatroDBClasses;
using cylatroDatabase.classes.cylatroDBClasses.Kunde;

namespace CYLATRO.Statistik.Oeffentlich.Kundenstatistik
{
    /// <summary>
    /// Kundenstatistik.
    /// </summary>
    /// <remarks>
    /// DEVHINWEIS:
    /// Die Umsetzung setzt voraus,
    /// dass die Kundenpruefung im Projektcode ausgefuehrt wird.
    /// Kommt nichts zurueck geht es leider nicht weiter.
    /// </remarks>
    public class Kundenstatistik
    {
        /// <summary>
        /// Kundenstatistik.
        /// </summary>
        /// <param name="vorlage">Die Vorlage.</param>
        public Kundenstatistik(cylatroStatistikvorlagenserialisierung vorlage)
        {
            Vorlage = vorlage;
        }

        #region Properties

        /// <summary>
        /// Die Statistikvorlage.
        /// </summary>
        public cylatroStatistikvorlagenserialisierung Vorlage { get; }

        /// <summary>
        /// Der Kunde.
        /// </summary>
        public cylatroKunde Kunde { get; set; }

        /// <summary>
        /// Die Kundennummer.
        /// </summary>
        public string Kundennummer
        {
            // Throws while Kunde is null, which is the case until a customer has been set.
            get => Kunde.cKundenNr;
            // An unknown customer number sets Kunde to null, and WerteAus then returns null.
            set => Kunde = cylatroKundeList.FindByKundenNr(value).FirstOrDefault();
        }

        /// <summary>
        /// Die BrowseId des Kunden.
        /// </summary>
        public int KundenId
        {
            get => Kunde.BrowsePK;
            // The lookup is by the given id; the getter returns BrowsePK, so the value read back
            // may differ from the value set.
            set => Kunde = cylatroKundeList.FindByKunde(value).FirstOrDefault();
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Liefert alle Auswertungsvorlagen zurueck, die im Baukasten ein Kundenbezogenes FilterInterface anbieten.
        /// </summary>
        /// <returns>Wenn vorhanden, die Liste an Vorlage</returns>
        public static List<cylatroStatistikvorlagenserialisierung> LadeVorlagen()
        {
            var vorlagen = new List<cylatroStatistikvorlagenserialisierung>();
            var module = new VerfuegbareModule();
            // Only templates of the logged-in user are examined.
            foreach (cylatroStatistikvorlagenserialisierung vorlage in cylatroStatistikvorlagenserialisierungList.FindByBenutzer(BenutzerManager.Current.AngemeldeterBenutzer))
            {
                try
                {
                    var ladeVorlage = StatistikAuswertungsVorlage.LadeAusExportString(vorlage);
                    // A template qualifies only if its formula category unlocks a customer-id
                    // filter. A template without a formula throws here and is skipped by the catch
                    // below.
                    var filter = module.ZieheFormelKategorie(ladeVorlage.Auswertungsformel.Formel).FreigeschalteteFilter.FirstOrDefault(filter => filter.FilterTyp.StatistikfilterTyp == StatistikfilterTyp.KundeId);
                    if (filter != null)
                    {
                        vorlagen.Add(vorlage);
                    }
                }
                catch { /* Vorlage bereitet Fehler und wird ignoriert */ }
            }

            return vorlagen;
        }

        /// <summary>
        /// Wertet statistiken anhand der angegebenen Kunden aus.
        /// </summary>
        /// <returns>Die ermittelten Ergebnisse.</returns>
        public MatrixList WerteAus()
        {
            // Without a resolved customer no evaluation is run and null comes back.
            if (Kunde == null)
            {
                return null;
            }
            // The template is loaded fresh on each call, so the customer filter added below never
            // changes Vorlage.
            var vorlage = StatistikAuswertungsVorlage.LadeAusExportString(Vorlage);
            var filter = vorlage.FilterList.FirstOrDefault(filter => filter.Filtertyp == StatistikfilterTyp.KundeId);
            if (filter == null)
            {
                filter = new FilterModel(new FilterKundenauswahl());
                vorlage.FilterList.Add(filter);
            }
            // Any filter elements already stored in the template are replaced, so the evaluation
            // covers exactly this one customer.
            filter.Status = FilterStatus.Einschliessen;
            filter.FilterElemente.Clear();
            filter.FilterElemente.Add(new FilterItem(Kunde.kKunde, Kunde.DisplayValue));
            return Logik.Auswertung.AuswertungsVorlageFactory.StarteAuswertung(vorlage, null, -1);
        }

        #endregion Methods
    }
}
