/*
 * Provides the article-attribute statistics filter. It lists article attributes whose output path
 * is Alle as selectable items, and it turns a selection into a SQL condition on a target article
 * column. Both the item query and the condition take their table and column names from
 * StatistikTabelle singletons, so the generated SQL follows those table descriptions. Using the
 * filter requires the article statistics filter right.
 */
using cylatroDatabase;
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Database;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Statistik.Logik.Filter.Artikel;

internal class FilterArtikelAttribute : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
{
    public string Name => AuswertungsEinstellungenResources.Filter_Artikel_Attribute;

    public TabellenSpalteInfo Spalte => StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleArtikelAttribut>.Instance.AttributId;

    public string Beschreibung => string.Empty;

    public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.ArtikelAttriubt;

    public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.DatawareHouse_Statistikfilter_Artikel];

    /// <summary>
    /// Builds a correlated subquery that counts article-attribute rows for the current article,
    /// meaning rows whose ArtikelId equals zielSpalte and whose filter.ZielSpalte value is among
    /// the selected ids. The ids are joined unquoted. Einschliessen keeps articles with at least
    /// one match (&gt; 0), and any other status keeps articles with none (= 0). Example: including
    /// ids 3 and 7 gives (SELECT COUNT(...) FROM ... WHERE ... IN (3,7)) &gt; 0.
    /// </summary>
    public override string BuildSqlBedingung(FilterModel filter, TabellenSpalteInfo zielSpalte)
    {
        return $"((SELECT COUNT({StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleArtikelAttribut>.Instance.ArtikelId.QualifiedName}) FROM {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleArtikelAttribut>.Instance.TabellenName} WHERE {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleArtikelAttribut>.Instance.ArtikelId.QualifiedName} = {zielSpalte.QualifiedName} and {filter.ZielSpalte.QualifiedName} IN ({string.Join(",", filter.FilterElemente.Select(x => x.Id))})) {(filter.Status == FilterStatus.Einschliessen ? ">" : "=")} 0)";
    }

    /// <summary>
    /// Null, so unlike the manufacturer and product-group filters, no id-0 item is offered for a
    /// missing value.
    /// </summary>
    protected override FilterItem? KeineAngabeItem => null;
    /// <summary>
    /// Reads attribute id and name pairs, taking names in the language flagged Standard = 1 or in
    /// language 0. It keeps only attributes with Bezugstyp Artikel and Ausgabeweg Alle, and that
    /// Ausgabeweg value is the only difference from the custom-fields filter's query.
    /// </summary>
    protected override List<FilterItem> LadeItems()
    {
        return DB.ConnectionFactory().Query<cylatroAttributsprache>($@"SELECT {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttributSprache>.Instance.AttributId.QualifiedName}, {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttributSprache>.Instance.Name.QualifiedName}
FROM {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttributSprache>.Instance.TabellenName} 
JOIN {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttribut>.Instance.TabellenName} ON {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttribut>.Instance.AttributId.QualifiedName} = {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttributSprache>.Instance.AttributId.QualifiedName}
WHERE ({StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttributSprache>.Instance.SpracheId.QualifiedName} = (SELECT {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleSpracheUsed>.Instance.SpracheId.QualifiedName} FROM {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleSpracheUsed>.Instance.TabellenName} WHERE {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleSpracheUsed>.Instance.Standard.QualifiedName} = 1) OR {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttributSprache>.Instance.SpracheId.QualifiedName} = 0) AND 
{StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttribut>.Instance.Ausgabeweg.QualifiedName} = {(int)KundenAttributAusgabeweg.Alle} AND {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttribut>.Instance.Bezugstyp.QualifiedName} = {(byte)AttributBezugstyp.Artikel}").Select(item => new FilterItem(item.kAttribut, item.cName)).ToList();
    }
}
