/*
 * Offers the companies as numeric filter choices for supplier orders, tied to the company column
 * of the supplier order table. LadeItems maps every company record to an item keyed by the company
 * number and labelled with its name. A fixed item with key 0 covers the case with no company. The
 * filter lists the Firmen right as its only required right.
 */
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using System.Linq;

namespace CYLATRO.Statistik.Logik.Filter.Einkauf
{
    /// <summary>
    ///     <para>Filter Firma für den Einkauf für virtuelle Einstellungen</para>
    /// </summary>
    internal class FilterEinkaufFirma : ZahlenItems, IStatistikfilter, Logik.OptionaleEinstellungen.Interfaces.IIstRechteAbhaengig
    {
        #region Properties
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleLieferantenbestellung>.Instance.FirmaId;
        public string Name => AuswertungsEinstellungenResources.Filter_Einkauf_Firma;
        public string Beschreibung => string.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.EinkaufFirmaId;
        public System.Collections.Generic.IReadOnlyList<Data.Contracts.TransferObjects.Authorization.BenutzerRecht> BenoetigteRechte => [Data.Contracts.TransferObjects.Authorization.BenutzerRecht.Firmen];
        
        /// <summary>
        /// Key 0 is the "no company" choice, shown alongside the real company numbers from
        /// LadeItems.
        /// </summary>
        protected override FilterItem KeineAngabeItem => new FilterItem(0, "Keine Firma");
        #endregion

        #region Public

        #endregion

        #region Protected
        protected override System.Collections.Generic.List<FilterItem> LadeItems()
        {
            // Each company becomes one item, keyed by its company number, with the stored name as
            // the visible text.
            return cylatroFirmaList.FindAll().Select(x => new FilterItem(x.kFirma, x.cName)).ToList();
        }
        #endregion

        #region Private

        #endregion
    }
}
