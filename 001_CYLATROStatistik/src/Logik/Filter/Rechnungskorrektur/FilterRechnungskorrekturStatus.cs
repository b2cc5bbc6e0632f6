/*
 * Offers the status texts found in the credit note table as text filter choices on its status
 * column. LadeItems reads the distinct status values with its own SQL query, drops null and empty
 * ones, and uses each text as both key and label. A fixed "Kein Status" item stands for rows
 * without a status. No rights are required.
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
    ///     <para>Filter Status für Einstellungen</para>
    /// </summary>
    internal class FilterRechnungskorrekturStatus : TextItems, IStatistikfilter, Logik.OptionaleEinstellungen.Interfaces.IIstRechteAbhaengig
    {
        #region Properties

        public string Name => AuswertungsEinstellungenResources.Filter_Rechnungskorrektur_Status;
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleGutschrift>.Instance.Status;
        public string Beschreibung => string.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.GutschriftStatusId;
        public System.Collections.Generic.IReadOnlyList<Data.Contracts.TransferObjects.Authorization.BenutzerRecht> BenoetigteRechte => [];
        
        /// <summary>
        /// Key and label are the same text, because this filter works with text keys instead of
        /// numbers.
        /// </summary>
        protected override FilterItem KeineAngabeItem => new FilterItem("Kein Status", "Kein Status");
        #endregion

        #region Public

        #endregion

        #region Protected
        protected override System.Collections.Generic.List<FilterItem> LadeItems()
        {
            // The query is built from the status column and the table name of the credit note
            // table, so it returns each status value only once.
            string selectQuery = $"SELECT DISTINCT {StatistikTabelle<TabelleGutschrift>.Instance.Status} FROM {StatistikTabelle<TabelleGutschrift>.Instance.TabellenName};";
            // Empty and null statuses are removed; distinct values "offen", "" and null leave one
            // item with key and label "offen". Rows without a status are meant to be reached
            // through the "Kein Status" item.
            return cylatroGutschriftList.CreateAndFill<cylatroGutschriftList>(selectQuery, true).Where(gutschrift => !string.IsNullOrEmpty(gutschrift.cStatus)).Select(gutschrift => new FilterItem(gutschrift.cStatus, gutschrift.cStatus)).ToList();
        }
        #endregion

        #region Private

        #endregion
    }
}
