/*
 * Provides the article custom-fields filter, which mirrors the attribute filter by using the same
 * attribute column and the same COUNT-based SQL condition. It differs only in its item list, which
 * holds just the article attributes whose output path is Fenster. A selection becomes a correlated
 * subquery evaluated per article row. Using the filter requires the article statistics filter
 * right.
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

internal class FilterArtikelEigeneFelder : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
{
    public string Name => AuswertungsEinstellungenResources.Filter_Artikel_EigeneFelder;

    public TabellenSpalteInfo Spalte => StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleArtikelAttribut>.Instance.AttributId;

    public string Beschreibung => string.Empty;

    public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.ArtikelEigeneFelder;
    public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.DatawareHouse_Statistikfilter_Artikel];
    /// <summary>
    /// Counts the attribute assignments of the article in zielSpalte whose filter.ZielSpalte value
    /// is in the selected id list. Einschliessen demands a count above 0, and any other status
    /// demands exactly 0, which drops every article that carries any selected field. Example:
    /// excluding id 4 yields ... IN (4)) = 0, so an article with field 4 is filtered out.
    /// </summary>
    public override string BuildSqlBedingung(FilterModel filter, TabellenSpalteInfo zielSpalte)
    {
        return $"((SELECT COUNT({StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleArtikelAttribut>.Instance.ArtikelId.QualifiedName}) FROM {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleArtikelAttribut>.Instance.TabellenName} WHERE {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleArtikelAttribut>.Instance.ArtikelId.QualifiedName} = {zielSpalte.QualifiedName} and {filter.ZielSpalte.QualifiedName} IN ({string.Join(",", filter.FilterElemente.Select(x => x.Id))})) {(filter.Status == FilterStatus.Einschliessen ? ">" : "=")} 0)";
    }

    /// <summary>
    /// No placeholder item for a missing value is supplied by this filter.
    /// </summary>
    protected override FilterItem? KeineAngabeItem => null;
    /// <summary>
    /// Joins attribute names to attributes, accepts names in the default language (Standard = 1) or
    /// in language 0, and limits results to Bezugstyp Artikel with Ausgabeweg Fenster. An attribute
    /// that has a name row in both languages appears twice, once for each name row.
    /// </summary>
    protected override List<FilterItem> LadeItems()
    {
        return DB.ConnectionFactory().Query<cylatroAttributsprache>($@"SELECT {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttributSprache>.Instance.AttributId.QualifiedName}, {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttributSprache>.Instance.Name.QualifiedName}
FROM {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttributSprache>.Instance.TabellenName} 
JOIN {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttribut>.Instance.TabellenName} ON {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttribut>.Instance.AttributId.QualifiedName} = {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttributSprache>.Instance.AttributId.QualifiedName}
WHERE ({StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttributSprache>.Instance.SpracheId.QualifiedName} = (SELECT {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleSpracheUsed>.Instance.SpracheId.QualifiedName} FROM {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleSpracheUsed>.Instance.TabellenName} WHERE {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleSpracheUsed>.Instance.Standard.QualifiedName} = 1) OR {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttributSprache>.Instance.SpracheId.QualifiedName} = 0) AND 
{StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttribut>.Instance.Ausgabeweg.QualifiedName} = {(int)KundenAttributAusgabeweg.Fenster} AND {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleAttribut>.Instance.Bezugstyp.QualifiedName} = {(byte)AttributBezugstyp.Artikel}").Select(item => new FilterItem(item.kAttribut, item.cName)).ToList();
    }
}
