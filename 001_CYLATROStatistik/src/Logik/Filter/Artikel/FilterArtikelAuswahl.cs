/*
 * Provides the article selection filter on the article id column and also exposes the
 * parent-article id column as a second column. Its full item list pairs article ids with
 * description names in the default language. Names for a given set of keys can also be resolved on
 * their own through the article list lookup, without loading every article.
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

internal class FilterArtikelauswahl : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
{
    public TabellenSpalteInfo Spalte => StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleArtikel>.Instance.ArtikelId;

    public override TabellenSpalteInfo? SecondSpalte => StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleArtikel>.Instance.VaterArtikelId;

    public string Name => AuswertungsEinstellungenResources.Filter_Artikel_Artikel;

    public string Beschreibung => string.Empty;

    public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.ArtikelId;

    public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.DatawareHouse_Statistikfilter_Artikel];

    protected override FilterItem? KeineAngabeItem => null;

    /// <summary>
    /// Only int keys reach the lookup, because OfType&lt;int&gt; drops keys of any other type.
    /// Example: keys 5, 9L and "12" produce a lookup for 5 alone, since 9L is a long and "12" is a
    /// string.
    /// </summary>
    public override List<FilterItem> LadeNamen(IList<object> keys) => [.. cylatroArtikelList.FindByArtikelKeys(keys.OfType<int>().ToList()).Select(x => new FilterItem(x.kArtikel, x.cName))];


    /// <summary>
    /// Unlike the attribute filters, this query has no language-0 fallback. An article without a
    /// description in the Standard = 1 language therefore gets no item.
    /// </summary>
    protected override List<FilterItem> LadeItems()
    {
        return DB.ConnectionFactory().Query<cylatroArtikelbeschreibung>($@"SELECT {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleArtikelBeschreibung>.Instance.ArtikelId.QualifiedName}, {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleArtikelBeschreibung>.Instance.Name.QualifiedName} 
FROM {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleArtikelBeschreibung>.Instance.TabellenName} 
WHERE {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleArtikelBeschreibung>.Instance.SpracheId.QualifiedName} = (SELECT {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleSpracheUsed>.Instance.SpracheId.QualifiedName} FROM {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleSpracheUsed>.Instance.TabellenName} WHERE {StatistikTabelle<Datenzugriffsschicht.TabellenStruktur.TabelleSpracheUsed>.Instance.Standard.QualifiedName} = 1)")
            .Select(artikel => new FilterItem(artikel.kArtikel, artikel.cName))
            .ToList();
    }
}
