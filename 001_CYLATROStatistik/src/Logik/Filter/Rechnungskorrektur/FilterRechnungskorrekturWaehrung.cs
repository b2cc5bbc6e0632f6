/*
 * Offers currencies as text filter choices for invoice corrections, tied to the currency column of
 * the credit note table. LadeItems maps each currency record to an item keyed by its cEAMapping
 * text and labelled with its name. No "no value" item is offered, and no rights are required.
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
    ///     <para>Filter Währung für Einstellungen</para>
    /// </summary>
    internal class FilterRechnungskorrekturWaehrung : TextItems, IStatistikfilter, Logik.OptionaleEinstellungen.Interfaces.IIstRechteAbhaengig
    {
        #region Properties

        public string Name => AuswertungsEinstellungenResources.Filter_Rechnungskorrektur_Waehrung;
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleGutschrift>.Instance.Waehrung;
        public string Beschreibung => string.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.GutschriftWaehrungId;
        public System.Collections.Generic.IReadOnlyList<Data.Contracts.TransferObjects.Authorization.BenutzerRecht> BenoetigteRechte => [];
        
        /// <summary>
        /// Null, so only the currencies that LadeItems returns can be picked.
        /// </summary>
        protected override FilterItem? KeineAngabeItem => null;
        #endregion

        #region Public

        #endregion

        #region Protected
        protected override System.Collections.Generic.List<FilterItem> LadeItems()
        {
            // The key is the cEAMapping text rather than a number, and the label is the currency
            // name.
            return cylatroWaehrungList.FindAll().Select(waehrung => new FilterItem(waehrung.cEAMapping, waehrung.cName)).ToList();
        }
        #endregion

        #region Private

        #endregion
    }
}
