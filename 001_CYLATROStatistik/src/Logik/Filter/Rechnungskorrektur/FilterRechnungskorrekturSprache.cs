/*
 * Offers languages as numeric filter choices for invoice corrections, tied to the language column
 * of the credit note table. LadeItems builds the list from the list of used languages, keyed by
 * language number and labelled with the German language name. A fixed key-0 item stands for "no
 * language". No rights are required, so the list in BenoetigteRechte is empty.
 */
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using System.Linq;

namespace CYLATRO.Statistik.Logik.Filter.Rechnungskorrektur
{
    /// <summary>
    ///     <para>Filter Sprache für virtuelle Einstellungen</para>
    /// </summary>
    internal class FilterRechnungskorrekturSprache : ZahlenItems, IStatistikfilter, Logik.OptionaleEinstellungen.Interfaces.IIstRechteAbhaengig
    {
        #region Properties

        public string Name => AuswertungsEinstellungenResources.Filter_Rechnungskorrektur_Sprache;
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleGutschrift>.Instance.SpracheId;
        public string Beschreibung => string.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.GutschriftSpracheId;
        /// <summary>
        /// An empty list: this filter names no right it depends on.
        /// </summary>
        public System.Collections.Generic.IReadOnlyList<Data.Contracts.TransferObjects.Authorization.BenutzerRecht> BenoetigteRechte => [];
        
        /// <summary>
        /// Key 0 is the "no language" choice, listed beside the language numbers from LadeItems.
        /// </summary>
        protected override FilterItem KeineAngabeItem => new FilterItem(0, "Keine Sprache");
        #endregion

        #region Public

        #endregion

        #region Protected
        protected override System.Collections.Generic.List<FilterItem> LadeItems()
        {
            // All used languages are listed, so rows in any language can be filtered; rows with no
            // language are reached through "Keine Sprache".
            return cylatroSpracheusedList.FindAll().Select(x => new FilterItem(x.kSprache, x.cNameDeu)).ToList();
        }
        #endregion

        #region Private

        #endregion
    }
}
