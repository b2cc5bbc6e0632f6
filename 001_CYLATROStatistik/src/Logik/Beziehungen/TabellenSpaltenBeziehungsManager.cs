/*
 * Holds one lazily built registry of column-to-column relations between the statistics tables, and
 * of the columns each column depends on. Both are filled once in the private constructor. The
 * constructor first records the dependencies, then registers each relation through NeueBeziehung,
 * which skips pairs already stored. SucheBenoetigteJoins looks up, for two columns from different
 * tables, the first stored relation whose source and target tables match. ValidiereBeziehungen
 * groups stored relations that still need checking. The static members reach the registry only
 * through Instance, so the first call to either of them builds it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using log4net;

namespace CYLATRO.Statistik.Logik.Beziehungen
{
    /// <summary>
    /// Access goes through Instance, because the private constructor keeps other code from creating
    /// further instances.
    /// </summary>
    public class TabellenSpaltenBeziehungsManager
    {
        /// <summary>
        /// Stays null until Instance is first read; after that it holds the object returned to
        /// every caller.
        /// </summary>
        private static TabellenSpaltenBeziehungsManager _instance;
        /// <summary>
        /// Each entry pairs a column with the columns that must be fetched before it. A list of
        /// pairs is used rather than a dictionary, so one column can appear more than once, as
        /// TabelleLand.Name does with LandIso and LandIso3.
        /// </summary>
        private readonly List<KeyValuePair<TabellenSpalteInfo, List<TabellenSpalteInfo>>> _abhaengigkeiten = new List<KeyValuePair<TabellenSpalteInfo, List<TabellenSpalteInfo>>>();
        /// <summary>
        /// Holds the relations in insertion order. SucheBenoetigteJoins takes the first match by
        /// table names, so this order decides which relation is returned when several connect the
        /// same two tables.
        /// </summary>
        private readonly List<TabellenSpaltenBeziehung> _bekannteBeziehungen = new List<TabellenSpaltenBeziehung>();
        private static readonly ILog Logger = LogManager.GetLogger(typeof(TabellenSpaltenBeziehungsManager));

        #region Konstruktor

        private TabellenSpaltenBeziehungsManager()
        {
            // Runs before any relation is registered; neither list reads the other during
            // construction.
            SetzeAbhaengigkeiten();

            // Each call stores the pair only if no relation with equal Von and Auf columns exists
            // yet. The SpaltenBeziehungsTyp records the cardinality, and Unbekannt marks pairs
            // that ValidiereBeziehungen later reports as unresolved.
            NeueBeziehung(TabelleArtikel.Instance.ArtikelId, TabelleLieferantenbestellungPosition.Instance.ArtikelId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.EinsZuN);
            NeueBeziehung(TabelleArtikel.Instance.ArtikelId, TabelleBestellPositionen.Instance.ArtikelId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.EinsZuN);
            NeueBeziehung(TabelleArtikel.Instance.ArtikelId, TabelleGutschriftPos.Instance.ArtikelId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.NzuM);
            NeueBeziehung(TabelleArtikel.Instance.HerstellerId, TabelleHersteller.Instance.HerstellerId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.NZuEins);
            NeueBeziehung(TabelleArtikel.Instance.ZustandId, TabelleArtikelzustand.Instance.ZustandId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.NZuEins);
            NeueBeziehung(TabelleArtikelBeschreibung.Instance.ArtikelId, TabelleArtikel.Instance.ArtikelId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.EinsZuEins);
            NeueBeziehung(TabelleHersteller.Instance.HerstellerId, TabelleArtikel.Instance.HerstellerId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.EinsZuN);
            NeueBeziehung(TabelleKunde.Instance.KundengruppeId, TabelleKundegruppe.Instance.KundengruppeId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.NZuEins);
            NeueBeziehung(TabelleKundegruppe.Instance.KundengruppeId, TabelleKunde.Instance.KundengruppeId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.EinsZuN);
            NeueBeziehung(TabelleBestellung.Instance.BestellungId, TabelleBestellPositionen.Instance.BestellungId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.EinsZuN);
            NeueBeziehung(TabelleBestellPositionen.Instance.BestellPosId, TabelleGutschriftPos.Instance.BestellPosId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.Unbekannt);
            NeueBeziehung(TabelleBestellPositionen.Instance.ArtikelId, TabelleGutschriftPos.Instance.ArtikelId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.NzuM);
            NeueBeziehung(TabelleRechnung.Instance.RechnungId, TabelleBestellung.Instance.RechnungsId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.EinsZuEins);
            NeueBeziehung(TabelleGutschrift.Instance.GutschriftId, TabelleGutschriftPos.Instance.GutschriftId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.EinsZuN);
            NeueBeziehung(TabelleGutschrift.Instance.KundeId, TabelleKunde.Instance.KundeId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.NZuEins);
            NeueBeziehung(TabelleGutschriftPos.Instance.BestellPosId, TabelleBestellPositionen.Instance.BestellPosId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.Unbekannt);
            NeueBeziehung(TabelleLieferadresse.Instance.LieferadresseId, TabelleBestellung.Instance.LieferadresseId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.Unbekannt);
            NeueBeziehung(TabelleRechnungsadresse.Instance.RechnungsadresseId, TabelleBestellung.Instance.RechnungsadresseId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.Unbekannt);
            NeueBeziehung(TabelleAmazonBestellung.Instance.OrderId, TabelleBestellung.Instance.InetBestellNr, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.Unbekannt);
            NeueBeziehung(TabelleRetouren.Instance.RetoureId, TabelleRetourenPositionen.Instance.RetoureId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.EinsZuN);
            NeueBeziehung(TabelleLieferschein.Instance.LieferscheinId, TabelleLieferscheinPos.Instance.LieferscheinId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.EinsZuN);
            NeueBeziehung(TabelleLieferscheinPos.Instance.LieferscheinPosId, TabelleRetourenPositionen.Instance.LieferscheinPosId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.Unbekannt);
            NeueBeziehung(TabelleWarengruppe.Instance.WarengruppeId, TabelleArtikel.Instance.WarengruppeId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.EinsZuEins);
            NeueBeziehung(TabelleWarengruppe.Instance.WarengruppeId, TabelleArtikel.Instance.WarengruppeId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.EinsZuEins);
            // NeueBeziehung returns the relation object it built, which lets SetzeAbhaengigkeit be
            // chained to attach TabelleArtikelBeschreibung.SpracheId to it.
            NeueBeziehung(TabelleArtikel.Instance.ArtikelId, TabelleArtikelBeschreibung.Instance.ArtikelId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.EinsZuN)
                .SetzeAbhaengigkeit(TabelleArtikelBeschreibung.Instance.SpracheId);
            NeueBeziehung(TabelleBestellPositionen.Instance.ArtikelId, TabelleArtikelBeschreibung.Instance.ArtikelId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.EinsZuN)
                .SetzeAbhaengigkeit(TabelleArtikelBeschreibung.Instance.SpracheId);
            NeueBeziehung(TabelleLieferantenbestellungPosition.Instance.ArtikelId, TabelleArtikelBeschreibung.Instance.ArtikelId, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.EinsZuN)
                .SetzeAbhaengigkeit(TabelleArtikelBeschreibung.Instance.SpracheId);
        }

        #endregion Konstruktor

        #region Eigenschaften

        /// <summary>
        /// Exposes the stored list itself through a read-only interface, so callers cannot add or
        /// remove relations through this property.
        /// </summary>
        public IReadOnlyList<TabellenSpaltenBeziehung> Beziehungen => _bekannteBeziehungen;

        #endregion Eigenschaften

        #region Methoden    

        /// <summary>
        /// Expects exactly two columns, source first and target second; any other count yields an
        /// empty list. A pair from the same table also yields an empty list, since no join is
        /// needed: for example, ArtikelNr and ArtikelId of TabelleArtikel give zero entries.
        /// Matching uses only the table names, so which columns of those tables are passed does not
        /// change the relation chosen.
        /// </summary>
        public static List<TabellenSpaltenBeziehung> SucheBenoetigteJoins(IReadOnlyList<TabellenSpalteInfo> spalten)
        {
            var result = new List<TabellenSpaltenBeziehung>();
            if (spalten.Count != 2) return result;
            var von = spalten[0];
            var bis = spalten[1];
            try
            {
                if (!von.TabellenName.Equals(bis.TabellenName))
                {
                    // First throws when no relation matches, and the catch below turns that into a
                    // logged error plus a new exception. Reading Instance here builds the registry
                    // if this is the first use.
                    var gefundeneBeziehung = Instance._bekannteBeziehungen.First(x => x.Von.TabellenName.Equals(von.TabellenName) && x.Auf.TabellenName.Equals(bis.TabellenName));
                    result.Add(gefundeneBeziehung);
                }
            }
            catch (Exception e)
            {
                // Every exception from the lookup lands here, not only a missing relation. The
                // original exception is kept as the InnerException of the one thrown.
                Logger.Error($"Es konnte keine Beziehung für den Join zwischen [{von.TabellenName}] auf [{bis.TabellenName}] gefunden werden.");
                throw new Exception($"Es konnte keine Beziehung zwischen der getroffenen Auswahl gefunden werden. Hierbei handelt es sich um einen schwerwiegenden Fehler.", e);
            }
            return result;
        }

        public static List<TabellenJoinModel> ZieheBenoetigteJoins(IReadOnlyList<TabellenSpalteInfo> spalten)
        {
            return new List<TabellenJoinModel>();
        }

        /// <summary>
        /// Registers which key columns must be loaded to read each value or display column. The
        /// argument list can hold several key columns, as for the article description name, which
        /// needs both ArtikelId and SpracheId.
        /// </summary>
        private void SetzeAbhaengigkeiten()
        {
            NeueAbhaengigkeit(TabelleArtikel.Instance.ArtikelNr, TabelleArtikel.Instance.ArtikelId);
            NeueAbhaengigkeit(TabelleBestellung.Instance.Faktor, TabelleBestellung.Instance.BestellungId);
            NeueAbhaengigkeit(TabelleBestellPositionen.Instance.VkNetto, TabelleBestellPositionen.Instance.BestellPosId);
            NeueAbhaengigkeit(TabelleBestellPositionen.Instance.Anzahl, TabelleBestellPositionen.Instance.BestellPosId);
            NeueAbhaengigkeit(TabelleBestellPositionen.Instance.Rabatt, TabelleBestellPositionen.Instance.BestellPosId);
            // The address columns are tied to TabelleKunde.KundeId, a column of another table,
            // rather than to a key of TabelleAdresse.
            NeueAbhaengigkeit(TabelleAdresse.Instance.Vorname, TabelleKunde.Instance.KundeId);
            NeueAbhaengigkeit(TabelleAdresse.Instance.Nachname, TabelleKunde.Instance.KundeId);
            NeueAbhaengigkeit(TabelleAdresse.Instance.Postleitzahl, TabelleKunde.Instance.KundeId);
            NeueAbhaengigkeit(TabelleGutschriftPos.Instance.VKNetto, TabelleGutschriftPos.Instance.GutschriftPosId);
            NeueAbhaengigkeit(TabelleGutschriftPos.Instance.Anzahl, TabelleGutschriftPos.Instance.GutschriftPosId);
            NeueAbhaengigkeit(TabelleGutschriftPos.Instance.Mehrwertsteuer, TabelleGutschriftPos.Instance.GutschriftPosId);
            NeueAbhaengigkeit(TabelleGutschriftPos.Instance.Rabatt, TabelleGutschriftPos.Instance.GutschriftPosId);
            NeueAbhaengigkeit(TabelleGutschrift.Instance.Faktor, TabelleGutschrift.Instance.GutschriftId);
            NeueAbhaengigkeit(TabelleHersteller.Instance.Name, TabelleHersteller.Instance.HerstellerId);
            NeueAbhaengigkeit(TabelleArtikelzustand.Instance.ZustandName, TabelleArtikelzustand.Instance.ZustandId);
            // TabelleLand.Name gets two separate entries, one per key column, rather than a single
            // entry listing both.
            NeueAbhaengigkeit(TabelleLand.Instance.Name, TabelleLand.Instance.LandIso);
            NeueAbhaengigkeit(TabelleLand.Instance.Name, TabelleLand.Instance.LandIso3);
            NeueAbhaengigkeit(TabelleArtikelBeschreibung.Instance.Name, TabelleArtikelBeschreibung.Instance.ArtikelId, TabelleArtikelBeschreibung.Instance.SpracheId);
            NeueAbhaengigkeit(TabelleAmazonUser.Instance.BenutzerName, TabelleAmazonUser.Instance.AmazonUserId);
            NeueAbhaengigkeit(TabelleKundekategorie.Instance.Name, TabelleKundekategorie.Instance.KundenkategorieId);
            NeueAbhaengigkeit(TabelleBenutzer.Instance.LoginName, TabelleBenutzer.Instance.BenutzerId);
        }

        /// <summary>
        /// Builds the manager through the ?? assignment on the first read; later reads return the
        /// stored object without running the constructor again.
        /// </summary>
        public static TabellenSpaltenBeziehungsManager Instance => _instance ?? (_instance = new TabellenSpaltenBeziehungsManager());

        /// <summary>
        /// Erstellt eine Beziehung zwischen von -> auf
        /// </summary>
        private TabellenSpaltenBeziehung NeueBeziehung(TabellenSpalteInfo von, TabellenSpalteInfo auf, TabellenSpaltenBeziehung.SpaltenBeziehungsTyp artDerBeziehung)
        {
            var erstelleBeziehung = new TabellenSpaltenBeziehung(auf, von, artDerBeziehung);
            // Looks for a stored relation whose Von and Auf both compare equal by Equals. When one
            // is found, the list is left unchanged.
            var vorhandeneBeziehung =
                _bekannteBeziehungen.FirstOrDefault(x => x.Von.Equals(von) && x.Auf.Equals(auf));
            if (vorhandeneBeziehung == null)
                _bekannteBeziehungen.Add(erstelleBeziehung);

            // Returns the freshly built object in both cases. A caller chaining on it therefore
            // changes a stored relation only when this call added it.
            return erstelleBeziehung;
        }

        /// <summary>
        /// Erstellt abhängigkeiten die eine Spalte hat,
        /// d.h. um z.B. von einem Artikel eine Artikelnummer zu finden muss zuerst eine artikelid gezogen werden.
        /// </summary>
        private void NeueAbhaengigkeit(TabellenSpalteInfo spalte, params TabellenSpalteInfo[] von)
        {
            // ToList copies the params array, so each entry owns its own list. A call with no
            // further columns stores the column with an empty dependency list.
            _abhaengigkeiten.Add(new KeyValuePair<TabellenSpalteInfo, List<TabellenSpalteInfo>>(spalte, von.ToList()));
        }

        /// <summary>
        /// A key is created only when a relation falls under it, so a registry with nothing to
        /// report yields an empty dictionary. A single relation can appear under both keys.
        /// </summary>
        public Dictionary<string, List<TabellenSpaltenBeziehung>> ValidiereBeziehungen()
        {
            var result = new Dictionary<string, List<TabellenSpaltenBeziehung>>();
            foreach (var beziehung in _bekannteBeziehungen)
            {
                // Flags relations whose source and target column compare equal.
                if (beziehung.Von.Equals(beziehung.Auf))
                {
                    var key = "Quelle-Ziel identisch";
                    if (!result.ContainsKey(key))
                        result.Add(key, new List<TabellenSpaltenBeziehung>());
                    result[key].Add(beziehung);
                }

                // continue skips the second check for relations with a known type. The braces
                // below form a plain block that is reached only for Unbekannt relations.
                if (beziehung.ArtDerBeziehung != TabellenSpaltenBeziehung.SpaltenBeziehungsTyp.Unbekannt) continue;
                {
                    var key = "Wie sind die beiden Verknüpft ? Noch klären";
                    if (!result.ContainsKey(key))
                        result.Add(key, new List<TabellenSpaltenBeziehung>());
                    result[key].Add(beziehung);
                }
            }
            return result;
        }

        #endregion Methoden 
    }
}
