/*
 * Offers the statuses of supplier orders as numeric filter choices, taken from the key and value
 * pairs of cylatroLieferantenbestellung.StatusList rather than from a table query. Each key is
 * cast to int as the id, and its value becomes the label. Id 0 labels orders with no status; the
 * column is StatusId of the supplier order table, and no rights are declared.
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

    internal class FilterEinkaufStatus(): ZahlenItems(), IStatistikfilter, IIstRechteAbhaengig
    {
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleLieferantenbestellung>.Instance.StatusId;
        public string Name => AuswertungsEinstellungenResources.Filter_Einkauf_Status;
        public string Beschreibung => string.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.StatusId;
        public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [];
        /// <inheritdoc />
        protected override FilterItem KeineAngabeItem
            => new(0, @"Kein Status");
        /// <inheritdoc />
        protected override List<FilterItem> LadeItems()
            => cylatroLieferantenbestellung.StatusList.Select(lieferantenbestellung => new FilterItem((int)lieferantenbestellung.Key, lieferantenbestellung.Value)).ToList();
    }
}
