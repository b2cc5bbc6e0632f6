/*
 * Offers order cancellation reasons as numeric filter choices. LadeItems reads every row of
 * Verkauf.tAuftragStornogrund through a private mapping class, drops the row whose key is 0 and
 * turns the rest into FilterItem entries. KeineAngabeItem supplies the separate id 0 entry for
 * orders without a reason, and Spalte ties the filter to the StornogrundId column of the
 * cancellation table.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Database;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using TabelleAuftragStorno = CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.TabelleAuftragStorno;
namespace CYLATRO.Statistik.Logik.Filter.Bestellung
{
    internal class FilterAuftragStornogrund(): ZahlenItems(), IStatistikfilter, IIstRechteAbhaengig
    {
        /// <summary>
        /// Maps only the two columns the filter needs, and FindAll fills it from the table and
        /// schema named in the attribute.
        /// </summary>
        [Table("tAuftragStornogrund", Schema = "Verkauf")]
        private class StornogrundDbo
        {
            [Column("kAuftragStornogrund")]
            public int StornogrundId { get; set; }
            [Column("cStornogrund")]
            public string StornogrundName { get; set; }
        }
        public string Name => AuswertungsEinstellungenResources.Filter_Auftrag_Stornogrund;
        public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleAuftragStorno>.Instance.StornogrundId;
        public string Beschreibung => string.Empty;
        public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.AuftragStornogrund;
        public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [];
        /// <inheritdoc />
        protected override FilterItem KeineAngabeItem
            => new(0, AuswertungsEinstellungenResources.Filter_Auftrag_Stornogrund_KeinStornogrund);
        /// <inheritdoc />
        protected override List<FilterItem> LadeItems()
        {
            // The using declaration disposes the connection when the method ends, so the ToList
            // below builds the whole list while the connection is still open.
            using var conn = DbConnectionManager.Current.GetDatabaseConnection();
            var items = conn.FindAll<StornogrundDbo>();

            // Skipping key 0 leaves that id to KeineAngabeItem alone; rows (0, "a") and (3, "b")
            // yield only the item (3, "b").
            return items
                .Where(item => item.StornogrundId != 0)
                .Select(item => new FilterItem(item.StornogrundId, item.StornogrundName))
                .ToList();
        }
    }
}
