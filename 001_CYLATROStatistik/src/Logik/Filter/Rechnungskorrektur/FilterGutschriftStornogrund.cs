/*
 * Supplies a statistics filter on the cancellation-reason id column of TabelleGutschriftStorno,
 * with items read from table tGutschriftStornogrund in schema dbo. The loaded reasons exclude id
 * 0, which KeineAngabeItem fills with its own resource text, and the filter demands no user
 * rights.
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

namespace CYLATRO.Statistik.Logik.Filter.Rechnungskorrektur;

internal class FilterGutschriftStornogrund : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
{
    public string Name => AuswertungsEinstellungenResources.Filter_Gutschrift_Stornogrund;

    public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleGutschriftStorno>.Instance.StornogrundId;

    public string Beschreibung => string.Empty;
    public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.GutschriftStornogrund;
    public IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht>();

    protected override FilterItem KeineAngabeItem => new FilterItem(0, AuswertungsEinstellungenResources.Filter_Gutschrift_Stornogrund_KeinStornogrund);

    protected override List<FilterItem> LadeItems()
    {
        // Each call opens its own connection from DbConnectionManager.Current and disposes it when
        // LadeItems returns.
        using var connection = DbConnectionManager.Current.GetDatabaseConnection();

        // Rows with id 0 are skipped so that id stays with KeineAngabeItem. ToList materializes
        // the items while the connection is still open.
        return connection.FindAll<StornogrundDbo>()
            .Where(item => item.StornogrundId != 0)
            .Select(item => new FilterItem(item.StornogrundId, item.StornogrundName))
            .ToList();
    }

    /// <summary>
    /// Nested row type visible only to this filter, mapping kGutschriftStornogrund to StornogrundId
    /// and cStornogrund to StornogrundName.
    /// </summary>
    [Table("tGutschriftStornogrund", Schema = "dbo")]
    private class StornogrundDbo
    {
        [Column("kGutschriftStornogrund")]
        public int StornogrundId { get; set; }

        [Column("cStornogrund")]
        public string StornogrundName { get; set; }
    }
}
