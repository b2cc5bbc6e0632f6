/*
 * Offers the system's users as numeric filter choices for supplier orders, tied to the user column
 * of the supplier order table. LadeItems turns each user record into an item keyed by the user
 * number and labelled with the plain name. KeineAngabeItem adds a fixed choice with key 0 for the
 * case with no user. The filter declares one required right through BenoetigteRechte.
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
    ///     <para>Filter Benutzer des Einkaufs für virtuelle Einstellungen</para>
    /// </summary>
    internal class FilterEinkaufBenutzer : ZahlenItems, IStatistikfilter, Logik.OptionaleEinstellungen.Interfaces.IIstRechteAbhaengig
    {
        #region Properties
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleLieferantenbestellung>.Instance.BenutzerId;
        public string Name => AuswertungsEinstellungenResources.Filter_Einkauf_Benutzer;
        public string Beschreibung => string.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.EinkaufBenutzerId;
        public System.Collections.Generic.IReadOnlyList<Data.Contracts.TransferObjects.Authorization.BenutzerRecht> BenoetigteRechte => [Data.Contracts.TransferObjects.Authorization.BenutzerRecht.Rechnungskorrektur];
        
        /// <summary>
        /// Key 0 stands for "no user" next to the real user numbers that LadeItems returns.
        /// </summary>
        protected override FilterItem KeineAngabeItem => new FilterItem(0, "Kein Benutzer");
        #endregion

        #region Public

        #endregion

        #region Protected
        protected override System.Collections.Generic.List<FilterItem> LadeItems()
        {
            // The label is the raw name field, whereas the user filter for invoice corrections
            // labels users by their display value.
            return cylatroBenutzerList.FindAll().Select(x => new FilterItem(x.kBenutzer, x.cName)).ToList();
        }
        #endregion

        #region Private

        #endregion
    }
}
