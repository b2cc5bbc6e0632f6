/*
 * Offers the users as numeric filter choices for invoice corrections, tied to the user column of
 * the credit note table. LadeItems maps each user record to an item keyed by the user number and
 * labelled with the display value. A fixed key-0 item covers corrections without a user. The
 * Rechnungskorrektur right is the single required right.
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
    ///     <para>Filter Benutzer für virtuelle Einstellungen</para>
    /// </summary>
    internal class FilterRechnungskorrekturBenutzer : ZahlenItems, IStatistikfilter, Logik.OptionaleEinstellungen.Interfaces.IIstRechteAbhaengig
    {
        #region Properties

        public string Name => AuswertungsEinstellungenResources.Filter_Rechnungskorrektur_Benutzer;
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleGutschrift>.Instance.BenutzerId;
        public string Beschreibung => string.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.GutschriftBenutzerId;
        public System.Collections.Generic.IReadOnlyList<Data.Contracts.TransferObjects.Authorization.BenutzerRecht> BenoetigteRechte => [Data.Contracts.TransferObjects.Authorization.BenutzerRecht.Rechnungskorrektur];
        
        /// <summary>
        /// Key 0 is the "no user" choice; its text matches the one used by the supplier order user
        /// filter.
        /// </summary>
        protected override FilterItem KeineAngabeItem => new FilterItem(0, "Kein Benutzer");
        #endregion

        #region Public

        #endregion

        #region Protected
        protected override System.Collections.Generic.List<FilterItem> LadeItems()
        {
            // Labels use the display value, while the supplier order user filter uses the plain
            // name field.
            return cylatroBenutzerList.FindAll().Select(benutzer => new FilterItem(benutzer.kBenutzer, benutzer.DisplayValue)).ToList();
        }
        #endregion

        #region Private

        #endregion
    }
}
