/*
 * Builds the SQL text for joining a parenthesised sub-select under an alias, either inner or LEFT.
 * Every entry of the column map pairs a column name inside the sub-select with a column outside
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Logik.Joins.JoinModels;

public class SubSelectJoinTabellenModel : ITabellenJoinModel
{
    private readonly string _alias;
    private readonly bool _leftJoin;
    private readonly IDictionary<string, TabellenSpalteInfo> _zusatzSpalten;
    private readonly string _subSelect;

    private SubSelectJoinTabellenModel(string subSelect, string alias, IDictionary<string, TabellenSpalteInfo> zusatzSpalten, bool leftJoin)
    {
        _subSelect = subSelect;
        _alias = alias;
        _zusatzSpalten = zusatzSpalten;
        _leftJoin = leftJoin;
    }

    /// <summary>
    /// Take sub-select S, alias s, key column id mapped to a column with qualified name T.id, and
    /// leftJoin true: this gives LEFT JOIN (S) s ON s.id = T.id. An empty map leaves nothing after
    /// ON.
    /// </summary>
    public string GetJoin => (_leftJoin ? "LEFT " : string.Empty) + "JOIN (" + _subSelect + ") " + _alias + " ON " + GetBedingung();

    public string JoinTableName => _alias;

    /// <summary>
    /// Taken from the table of the first entry the map enumerates; it is null when the map is
    /// empty.
    /// </summary>
    public string ZielTabelle => _zusatzSpalten.FirstOrDefault().Value?.TabellenName;

    private string GetBedingung()
    {
        return string.Join(
            " AND ",
            _zusatzSpalten.Select(item => _alias + "." + item.Key + " = " + item.Value.QualifiedName));
    }

    /// <summary>
    /// Does nothing for this join type, so the condition keeps its direction.
    /// </summary>
    public void WechselSpalten()
    {
    }

    public bool BenutztTabellen(params IStatistikTabelle[] tabellen)
    {
        return tabellen.Any(tabelle =>
            tabelle.TabellenName.Equals(_alias, StringComparison.InvariantCultureIgnoreCase)
            || tabelle.TabellenName.Equals(ZielTabelle, StringComparison.InvariantCultureIgnoreCase));
    }

    public bool IstGleicherJoin(ITabellenJoinModel tabellenjoin)
    {
        return tabellenjoin is SubSelectJoinTabellenModel
               && GetJoin.Equals(tabellenjoin.GetJoin, StringComparison.CurrentCultureIgnoreCase);
    }

    public static SubSelectJoinTabellenModel ErzeugeNeu(
        string subSelect,
        string alias,
        string keyColumn,
        TabellenSpalteInfo ziel,
        bool leftJoin = false)
    {
        return new SubSelectJoinTabellenModel(subSelect, alias, new Dictionary<string, TabellenSpalteInfo>
        {
            {keyColumn, ziel}
        }, leftJoin);
    }

    /// <summary>
    /// Keeps the given map itself, so later changes the caller makes to it alter the rendered join.
    /// </summary>
    public static SubSelectJoinTabellenModel ErzeugeNeu(
        string subSelect,
        string alias,
        IDictionary<string, TabellenSpalteInfo> zusatzSpalten,
        bool leftJoin = false)
    {
        return new SubSelectJoinTabellenModel(subSelect, alias, zusatzSpalten, leftJoin);
    }
}
