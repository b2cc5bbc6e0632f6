/*
 * Offers the customer categories as numeric filter choices on the category column of the customer
 * table. LadeItems maps each category record to an item keyed by the category number and labelled
 * with its name. Unlike the customer and customer group filters, it adds a fixed key-0 item for
 * customers without a category.
 */
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using System.Linq;

namespace CYLATRO.Statistik.Logik.Filter.Kunden
{
    /// <summary>
    ///     <para>Filter Kundenkategorien für virtuelle Einstellungen</para>
    /// </summary>
    internal class FilterKundenkategorien : ZahlenItems, IStatistikfilter, Logik.OptionaleEinstellungen.Interfaces.IIstRechteAbhaengig
    {
        #region Properties

        public string Name => AuswertungsEinstellungenResources.Filter_Kunde_Kategorie;
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleKunde>.Instance.KategorieId;
        public string Beschreibung => string.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.KategorieId;
        public System.Collections.Generic.IReadOnlyList<Data.Contracts.TransferObjects.Authorization.BenutzerRecht> BenoetigteRechte => [Data.Contracts.TransferObjects.Authorization.BenutzerRecht.KundenverwaltungKundenlogin];
        
        /// <summary>
        /// Key 0 is the "no customer category" choice, listed next to the real category numbers.
        /// </summary>
        protected override FilterItem KeineAngabeItem => new FilterItem(0, "Keine Kundenkategorie");
        #endregion

        #region Public

        #endregion

        #region Protected
        protected override System.Collections.Generic.List<FilterItem> LadeItems()
        {
            // Each category becomes one item, keyed by its category number, with its name as the
            // visible text.
            return cylatroKundenkategorieList.FindAll().Select(kategorie => new FilterItem(kategorie.kKundenKategorie, kategorie.cName)).ToList();
        }
        #endregion

        #region Private

        #endregion
    }
}
