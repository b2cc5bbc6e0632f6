/*
 * Provides the article type filter on the bill-of-materials id column. It offers one fixed item,
 * id 0 named Stückliste, and builds its condition as an IN or NOT IN list.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Statistik.Logik.Filter.Artikel;

internal class FilterArtikeltyp : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
{
    public string Name => AuswertungsEinstellungenResources.Filter_Artikel_Typ;

    public TabellenSpalteInfo Spalte => StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleArtikel>.Instance.StuecklisteId;

    public string Beschreibung => string.Empty;

    public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.StuecklisteId;
    public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.DatawareHouse_Statistikfilter_Artikel];

    protected override FilterItem? KeineAngabeItem => null;

    /// <summary>
    /// Einschliessen emits NOT IN, and any other status emits IN. Each id is quoted as a string
    /// with any single quotes doubled, and a null id becomes ''. Example: including id 0 gives (col
    /// NOT IN ('0')), so only rows whose StuecklisteId is not 0 remain.
    /// </summary>
    public override string BuildSqlBedingung(FilterModel filter, TabellenSpalteInfo zielSpalte)
    {
        return $"({zielSpalte.QualifiedName} {(filter.Status == FilterStatus.Einschliessen ? "NOT IN" : "IN")} ({string.Join(",", filter.FilterElemente.Select(x => "'" + x.Id?.ToString()?.Replace("'", "''") + "'"))}))";
    }

    /// <summary>
    /// The item list is fixed and needs no database query.
    /// </summary>
    protected override List<FilterItem> LadeItems()
    {
        return [new(0, "Stückliste")];
    }
}
