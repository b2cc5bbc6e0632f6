using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Filter.Sonstige
{
    /// <summary>
    /// Klasse kommt in "Filter" => Sonstige => AmazonAccount.
    /// </summary>
    internal class FilterAmazonAccount : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
    {
        public string Name { get { return AuswertungsEinstellungenResources.Filter_AmazonAccount; } }

        /// <summary>
        /// Tabelle und Spalte, auf welche sich der Filter bezieht.
        /// </summary>
        public TabellenSpalteInfo Spalte { get { return StatistikTabelle<TabelleAmazonBestellung>.Instance.AmazonBestellungUserId; } }

        /// <summary>
        /// Beschreibung des Filters (Vorerst keine Verwendung).
        /// </summary>
        public string Beschreibung { get { return string.Empty; } }

        public StatistikfilterTyp StatistikfilterTyp { get { return StatistikfilterTyp.AmazonUserId; } }

        /// <summary>
        /// The filter requires the right Auswertung_Verkauf_Allgemein_Amazon. A new list is built
        /// on every read.
        /// </summary>
        public IReadOnlyList<BenutzerRecht> BenoetigteRechte
        {
            get
            {
                return new List<BenutzerRecht>
                {
                    BenutzerRecht.Auswertung_Verkauf_Allgemein_Amazon
                };
            }
        }

        /// <summary>
        /// Zusätzlicher als Element in den Filter einzufügender Eintrag.
        /// </summary>
        protected override FilterItem KeineAngabeItem { get { return new FilterItem(0, "Kein Account"); } }

        /// <summary>
        /// Läd die Daten in filterbares Element, welche im Filter angezeigt werden.
        /// </summary>
        protected override List<FilterItem> LadeItems()
        {
            // Offers every entry of cylatroPf_userList, keyed by kUser. Orders with a NULL user
            // id match the extra entry "Kein Account" with id 0, because the ISNULL condition in
            // ZahlenItems maps NULL to that id.
            return cylatroDatabase.classes.cylatroDBClasses.cylatroPf_userList
                .FindAll()
                .Select(x => new FilterItem(x.kUser, x.cName))
                .ToList();
        }
    }
}
