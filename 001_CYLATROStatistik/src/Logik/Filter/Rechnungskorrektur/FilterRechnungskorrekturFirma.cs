/*
 * Offers the companies as numeric filter choices for invoice corrections, tied to the company
 * column of the credit note table. LadeItems maps every company record to an item keyed by the
 * company number and labelled with its name. A fixed key-0 item covers corrections without a
 * company. Only the Firmen right is required.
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
    ///     <para>Filter Firma für virtuelle Einstellungen</para>
    /// </summary>
    internal class FilterRechnungskorrekturFirma : ZahlenItems, IStatistikfilter, Logik.OptionaleEinstellungen.Interfaces.IIstRechteAbhaengig
    {
        #region Properties

        public string Name => AuswertungsEinstellungenResources.Filter_Rechnungskorrektur_Firma;
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleGutschrift>.Instance.FirmaId;
        public string Beschreibung => string.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.GutschriftFirmaId;
        public System.Collections.Generic.IReadOnlyList<Data.Contracts.TransferObjects.Authorization.BenutzerRecht> BenoetigteRechte => [Data.Contracts.TransferObjects.Authorization.BenutzerRecht.Firmen];
        
        /// <summary>
        /// Key 0 is the "no company" choice, shown together with the company numbers from
        /// LadeItems.
        /// </summary>
        protected override FilterItem KeineAngabeItem => new FilterItem(0, "Keine Firma");
        #endregion

        #region Public

        #endregion

        #region Protected
        protected override System.Collections.Generic.List<FilterItem> LadeItems()
        {
            // One item per company: the company number is the key and the stored name is the
            // label.
            return cylatroFirmaList.FindAll().Select(x => new FilterItem(x.kFirma, x.cName)).ToList();
        }
        #endregion

        #region Private

        #endregion
    }
}
