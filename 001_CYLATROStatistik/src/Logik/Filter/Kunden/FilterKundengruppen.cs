/*
 * Offers the customer groups as numeric filter choices on the customer group column of the
 * customer table. LadeItems maps each group record to an item keyed by the group number and
 * labelled with its name. No "no value" item is added, because KeineAngabeItem is null. The filter
 * shares its required right with the other customer filters.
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
    ///     <para>Filter Kundengruppe für virtuelle Einstellungen</para>
    /// </summary>
    internal class FilterKundengruppen : ZahlenItems, IStatistikfilter, Logik.OptionaleEinstellungen.Interfaces.IIstRechteAbhaengig
    {
        #region Properties
        public string Name => AuswertungsEinstellungenResources.Filter_Kunde_Kundengruppe;
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleKunde>.Instance.KundengruppeId;
        public string Beschreibung => string.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.KundengruppeId;
        public System.Collections.Generic.IReadOnlyList<Data.Contracts.TransferObjects.Authorization.BenutzerRecht> BenoetigteRechte => [Data.Contracts.TransferObjects.Authorization.BenutzerRecht.KundenverwaltungKundenlogin];
        
        /// <summary>
        /// Null, so only the real groups from LadeItems can be picked and there is no key-0 choice.
        /// </summary>
        protected override FilterItem? KeineAngabeItem => null;
        #endregion

        #region Public

        #endregion

        #region Protected
        protected override System.Collections.Generic.List<FilterItem> LadeItems()
        {
            // One item per group, keyed by the group number and shown with the group name.
            return cylatroKundengruppeList.FindAll().Select(x => new FilterItem(x.kKundenGruppe, x.cName)).ToList();
        }
        #endregion

        #region Private

        #endregion
    }
}
