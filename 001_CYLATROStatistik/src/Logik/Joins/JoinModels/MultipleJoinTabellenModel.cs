/*
 * Builds the SQL text for an inner JOIN that matches a column of the joined table against a column
 * already in the query, optionally narrowed by equality conditions on fixed values. Instances come
 * only from the two factory methods, conditions are added afterwards, and GetJoin renders the text
 * again on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Logik.Joins.JoinModels;

public class MultipleJoinTabellenModel : ITabellenJoinModel
{
    private readonly Dictionary<TabellenSpalteInfo, string> _zusatzBedingungen = new();
    private TabellenSpalteInfo _joinspalte;

    private TabellenSpalteInfo _zielspalte;

    private MultipleJoinTabellenModel(TabellenSpalteInfo joinspalte, TabellenSpalteInfo ziel)
    {
        _joinspalte = joinspalte;
        _zielspalte = ziel;
    }

    /// <summary>
    /// With join column a, target column b and one extra condition on c with stored text 1, this
    /// yields JOIN, then the table of a, then ON a = b AND c = 1, all using qualified names.
    /// </summary>
    public string GetJoin =>
        "JOIN " + JoinTableName + " ON  " + _joinspalte.QualifiedName + " = " + _zielspalte.QualifiedName
        + (_zusatzBedingungen.Count > 0
            ? " AND " + string.Join(" AND ",
                _zusatzBedingungen.Select(bedingung => bedingung.Key.QualifiedName + " = " + bedingung.Value))
            : string.Empty);

    public string JoinTableName => _joinspalte.TabellenName;

    public string ZielTabelle => _zielspalte.TabellenName;

    /// <summary>
    /// Swaps the two columns, so JoinTableName then names the other table and the ON clause is
    /// reversed.
    /// </summary>
    public void WechselSpalten()
    {
        (_joinspalte, _zielspalte) = (_zielspalte, _joinspalte);
    }

    public bool BenutztTabellen(params IStatistikTabelle[] tabellen)
    {
        return tabellen.Any(tabelle =>
            tabelle.TabellenName.Equals(_joinspalte.TabellenName, StringComparison.InvariantCultureIgnoreCase)
            || tabelle.TabellenName.Equals(_zielspalte.TabellenName, StringComparison.InvariantCultureIgnoreCase));
    }

    public bool IstGleicherJoin(ITabellenJoinModel tabellenjoin)
    {
        // Two joins count as equal when both are of this type and their rendered SQL matches,
        // ignoring case.
        return tabellenjoin is MultipleJoinTabellenModel
               && GetJoin.Equals(tabellenjoin.GetJoin, StringComparison.CurrentCultureIgnoreCase);
    }

    public static MultipleJoinTabellenModel Standardsprachenjoin(TabellenSpalteInfo ausgangsspalte)
    {
        var model = new MultipleJoinTabellenModel(
            StatistikTabelle<TabelleSpracheUsed>.Instance.SpracheId,
            ausgangsspalte);

        model.AddZusatzbedingung(StatistikTabelle<TabelleSpracheUsed>.Instance.Standard, 1);

        return model;
    }

    public static MultipleJoinTabellenModel ErzeugeNeu(
        TabellenSpalteInfo joinTableColumn,
        TabellenSpalteInfo parentColumn)
    {
        return new MultipleJoinTabellenModel(joinTableColumn, parentColumn);
    }

    public void AddZusatzbedingung(TabellenSpalteInfo spalte, object wert)
    {
        // Only one condition per column is allowed; a second one throws instead of overwriting the
        // first.
        if (_zusatzBedingungen.ContainsKey(spalte))
        {
            throw new Exception(
                "Die Spalte enthält bereits einen Zusatz. Aktuell werden mehrere Zusätze auf einer Spalte nicht unterstützt.");
        }

        // When the column's data type equals its default value, the value is quoted as a string
        // literal with its apostrophes doubled, so it's becomes 'it''s'. Otherwise its ToString
        // text is inserted unquoted.
        var schreibweise = spalte.Datentyp.Typ == default
            ? string.Format("'{0}'", Convert.ToString(wert).Replace("'", "''"))
            : wert.ToString();
        _zusatzBedingungen[spalte] = schreibweise;
    }
}
