/*
 * Offers the languages as numeric filter choices for supplier order statistics: one FilterItem per
 * entry of cylatroSpracheusedList.FindAll, with kSprache as id and cNameDeu as label, plus id 0
 * for no language. It belongs to the SpracheId column of the supplier order table and declares no
 * rights.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using TabelleLieferantenbestellung = CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.TabelleLieferantenbestellung;
namespace CYLATRO.Statistik.Logik.Filter.Einkauf
{
    internal class FilterEinkaufSprache(): ZahlenItems(), IStatistikfilter, IIstRechteAbhaengig
    {
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleLieferantenbestellung>.Instance.SpracheId;
        public string Name => AuswertungsEinstellungenResources.Filter_Einkauf_Sprache;
        public string Beschreibung => string.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.EinkaufSpracheId;
        /// <summary>
        /// The list is empty, so this filter names no required right, as with the status filter.
        /// </summary>
        public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [];
        /// <inheritdoc />
        protected override FilterItem KeineAngabeItem
            => new(0, @"Keine Sprache");
        /// <inheritdoc />
        protected override List<FilterItem> LadeItems()
            => cylatroSpracheusedList.FindAll().Select(x => new FilterItem(x.kSprache, x.cNameDeu)).ToList();
    }
}
