/*
 * Offers the dunning levels in cylatroMahnstufeList as a filter on the MahnstufenId column. It
 * writes its own SQL condition instead of the ISNULL mapping in ZahlenItems, and the extra entry
 * with id 0 stands for rows without a level, which BuildSqlBedingung turns into an explicit IS
 * NULL test.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.Filter.Sonstige;

/// <summary>
///     Klasse kommt in "Filter" => Sonstige => Mahnungen_Mahnstufen.
/// </summary>
internal class FilterMahnungenMahnstufen : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
{
    public string Name { get { return AuswertungsEinstellungenResources.Filter_Mahnungen_Mahnstufen; } }

    /// <summary>
    ///     Tabelle und Spalte, auf welche sich der Filter bezieht.
    /// </summary>
    public TabellenSpalteInfo Spalte
    {
        get { return StatistikTabelle<TabelleMahnstufen>.Instance.MahnstufenId; }
    }

    /// <summary>
    ///     Beschreibung des Filters (Vorerst keine Verwendung).
    /// </summary>
    public string Beschreibung { get { return string.Empty; } }

    public StatistikfilterTyp StatistikfilterTyp { get { return StatistikfilterTyp.MahnstufeId; } }

    public IReadOnlyList<BenutzerRecht> BenoetigteRechte
    {
        // Returns an empty list, so this filter requires no user right.
        get { return new List<BenutzerRecht>(); }
    }


    /// <summary>
    ///     Zusätzlicher als Element in den Filter einzufügender Eintrag.
    /// </summary>
    protected override FilterItem KeineAngabeItem
    {
        get { return new FilterItem(0, "Keine Mahnstufe"); }
    }

    /// <summary>
    /// Adds "OR col IS NULL" exactly when rows without a level should pass: when including with id
    /// 0 selected, or when excluding without id 0. For example, including 0 and 2 yields (col IN
    /// (0,2) OR col IS NULL). Excluding 3 yields (col NOT IN (3) OR col IS NULL). Excluding 0 and 3
    /// yields (col NOT IN (0,3)), which drops NULL rows because NOT IN against NULL is never true.
    /// </summary>
    public override string BuildSqlBedingung(FilterModel filter, TabellenSpalteInfo zielSpalte)
    {
        // Matches only an element whose Id equals the int 0, the id given to the "Keine Mahnstufe"
        // entry.
        var keineAngabe = filter.FilterElemente.FirstOrDefault(element=>element.Id.Equals(0));

        return
            $"({zielSpalte.QualifiedName} {(filter.Status == FilterStatus.Einschliessen ? "IN" : "NOT IN")} ({string.Join(",", filter.FilterElemente.Select(x => SqlZahl(x.Id)))}){((filter.Status==FilterStatus.Ausschliessen && keineAngabe==null) || (filter.Status==FilterStatus.Einschliessen&& keineAngabe!=null) ? $" OR {zielSpalte.QualifiedName} IS NULL" : string.Empty)})";
    }

    protected override List<FilterItem> LadeItems()
    {
        // Each dunning level becomes an item keyed by kMahnstufe, with cName as the label.
        return cylatroMahnstufeList.FindAll()
            .Select(mahnstufe => new FilterItem(mahnstufe.kMahnstufe, mahnstufe.cName))
            .ToList();
    }
}
