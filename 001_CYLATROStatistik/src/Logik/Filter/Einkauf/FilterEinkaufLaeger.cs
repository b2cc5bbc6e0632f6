/*
 * Lists the warehouses as numeric filter choices for supplier order statistics. Every entry of
 * cylatroWarenlagerList.FindAll becomes a FilterItem of kWarenLager and cName, and id 0 covers
 * orders without a warehouse. The filter belongs to the LagerId column of the supplier order table
 * and declares the warehouse system settings right.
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
    internal class FilterEinkaufLaeger(): ZahlenItems(), IStatistikfilter, IIstRechteAbhaengig
    {
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleLieferantenbestellung>.Instance.LagerId;
        public string Name => AuswertungsEinstellungenResources.Filter_Einkauf_Lager;
        public string Beschreibung => string.Empty;
        /// <summary>
        /// The type is LagerId with no Einkauf prefix, unlike EinkaufSpracheId in the language
        /// filter.
        /// </summary>
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.LagerId;
        public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Systemeinstellungen_cylatroWarenlager];
        /// <inheritdoc />
        protected override FilterItem KeineAngabeItem
            => new(0, @"Kein Lager");
        /// <inheritdoc />
        protected override List<FilterItem> LadeItems()
            => cylatroWarenlagerList.FindAll().Select(x => new FilterItem(x.kWarenLager, x.cName)).ToList();
    }
}
