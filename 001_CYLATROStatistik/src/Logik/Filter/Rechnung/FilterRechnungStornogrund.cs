/*
 * Supplies a statistics filter on the cancellation-reason id column of TabelleRechnungStorno. Its
 * selectable items are read from the tRechnungStornogrund table. LadeItems lists every stored
 * reason except id 0, and KeineAngabeItem supplies the id 0 entry with its own resource text.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Database;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using System.ComponentModel.DataAnnotations.Schema;

namespace CYLATRO.Statistik.Logik.Filter.Rechnung;

internal class FilterRechnungStornogrund : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
{
    public string Name => AuswertungsEinstellungenResources.Filter_Rechnung_Stornogrund;

    public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleRechnungStorno>.Instance.StornogrundId;

    public string Beschreibung => string.Empty;
    public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.RechnungStornogrund;
    /// <summary>
    /// A fresh empty list is returned on each access, so this filter asks for no user rights.
    /// </summary>
    public IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht>();

    protected override FilterItem KeineAngabeItem => new FilterItem(0, AuswertungsEinstellungenResources.Filter_Rechnung_Stornogrund_KeinStornogrund);

    protected override List<FilterItem> LadeItems()
    {
        using var connection = DbConnectionManager.Current.GetDatabaseConnection();

        // Rows with StornogrundId 0 are dropped, leaving id 0 to KeineAngabeItem alone. ToList
        // materializes the items before the using declaration disposes the connection on return.
        return connection.FindAll<StornogrundDbo>()
            .Where(item => item.StornogrundId != 0)
            .Select(item => new FilterItem(item.StornogrundId, item.StornogrundName))
            .ToList();
    }

    /// <summary>
    /// Maps table tRechnungStornogrund in schema Rechnung, with its key and name columns, so
    /// FindAll can read it.
    /// </summary>
    [Table("tRechnungStornogrund", Schema = "Rechnung")]
    private class StornogrundDbo
    {
        [Column("kRechnungStornogrund")]
        public int StornogrundId { get; set; }

        [Column("cStornogrund")]
        public string StornogrundName { get; set; }
    }
}
