/*
 * Generates SQL that drops, recreates and fills a temporary table from a TempTabellenBauplan. Each
 * distinct source column gets an internal name s1, s2, … in first-use order. That name is recorded
 * in three parallel collections: the name map for CREATE TABLE, the insert column list and the
 * SELECT list. ErzeugeSql registers the display columns before building any statement, so
 * GetTabellenspalten lists them only after it has run. Rows come either from the grouping's fixed
 * values or from a SELECT DISTINCT over the plan's FROM table, joins and conditions.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using System.Diagnostics;

namespace CYLATRO.Statistik.Logik.Auswertung.Tabellen.Spalten;

internal class TemporaereTabelle
{
    private readonly List<string> _insertColumns = [];
    private readonly List<string> _insertsSelect = [];

    private readonly Dictionary<TabellenSpalteInfo, string> _spaltennamen = [];

    public TemporaereTabelle(string tabellenname, TempTabellenBauplan auswertungsspalten)
    {
        // The tempdb lookup in the create script relies on the # prefix, which marks a local
        // temporary table in SQL Server.
        Trace.Assert(tabellenname.StartsWith("#"), "Der Name der Tempären Tabelle muss mit einem # beginnen.");

        Tabellenname = tabellenname;
        Auswertungsspalten = auswertungsspalten;
    }

    public string Tabellenname { get; }

    public TempTabellenBauplan Auswertungsspalten { get; }

    public string ErzeugeSql()
    {
        var filters = new List<string>();

        string insertsSQL;

        foreach (var anzeigespalte in Auswertungsspalten.Anzeigespalten)
        {
            var spaltenname = GetInternenNamen(anzeigespalte.DbSpalte);

            //filter für die Tabelle holen
            if (anzeigespalte.DbSpalte.Tabelle is not null)
            {
                filters.AddRange(anzeigespalte.DbSpalte.Tabelle.Filter.Select(filter => filter.GetBedingung()));
            }
        }

        if (Auswertungsspalten.Gruppierung.SelectValues.Count > 0)
        {
            // Each fixed value becomes a row of two values, the Id unquoted and the display text
            // quoted with doubled single quotes, e.g. (3, 'O''Neil'). Table filters and plan
            // conditions are not used in this branch.
            insertsSQL =
                $"VALUES {string.Join($", {Environment.NewLine}", Auswertungsspalten.Gruppierung.SelectValues.Select(item => $"({item.Id}, '{item.DisplayValue?.ToString()?.Replace("'", "''")}')"))}";
        }
        else
        {
            //die sortierung passiert schon in auswertung Tabellen bauplan über binärbaum
            var joins =
                string.Join(Environment.NewLine,
                    Auswertungsspalten.Joins.Select(x => x.GetJoin).Distinct().ToList());
            // Plan conditions and table filters are joined with AND after exact duplicate strings
            // are dropped, as the join texts above are.
            var einschraenkungen = string.Join($" AND {Environment.NewLine}",
                Auswertungsspalten.Auswertungseinschraenkungen
                    .Select(x => x.ErzeugeEinschraenkungssql()).Concat(filters).Distinct().ToList());
            // The WHERE keyword is written only when at least one condition exists.
            insertsSQL =
                $"SELECT DISTINCT\r\n    {string.Join($",{Environment.NewLine}", _insertsSelect)}\r\nFROM\r\n    {Auswertungsspalten.GetFromTabellenname()}\r\n{(!string.IsNullOrWhiteSpace(joins) ? joins : string.Empty)}\r\n{(!string.IsNullOrWhiteSpace(einschraenkungen) ? $"WHERE {einschraenkungen}" : string.Empty)}";
        }

        var insertInto = $@"
INSERT INTO {Tabellenname}
(
    {string.Join($",{Environment.NewLine}", _insertColumns)}
)
{insertsSQL}
";
        // The create script comes first so the table exists before the insert. It is built after
        // the loop because the loop fills the name map it reads.
        return ErzeugeCreateSql() + Environment.NewLine + insertInto;
    }

    public string GetInternenNamen(TabellenSpalteInfo dbSpalte)
    {
        // Keys are found by a linear Equals scan. A new column is numbered Count + 1, so the third
        // distinct column becomes s3.
        if (_spaltennamen.All(entry => !entry.Key.Equals(dbSpalte)))
        {
            _spaltennamen[dbSpalte] = $"s{_spaltennamen.Count + 1}";

            _insertColumns.Add(_spaltennamen[dbSpalte]);

            _insertsSelect.Add($"{dbSpalte.QualifiedName} AS {_spaltennamen[dbSpalte]}");
        }

        var result = _spaltennamen.First(entry => entry.Key.Equals(dbSpalte));
        return result.Value;
    }

    public List<TabellenSpalteInfo> GetTabellenspalten()
    {
        // Exposes the temp table's columns qualified by its name, e.g. #t.s1, keeping each source
        // column's data type, so later queries can read from the temp table.
        return _spaltennamen.Select(spalte =>
            new TabellenSpalteInfo(Tabellenname, $"{Tabellenname}.{spalte.Value}", spalte.Key.Datentyp, false)).ToList();
    }

    private string ErzeugeCreateSql()
    {
        // An existing table of the same name is dropped first, so running the script twice in one
        // session does not fail on CREATE TABLE. Column types come from each source data type's
        // Name.
        var createTable = $@"
IF OBJECT_ID('tempdb..{Tabellenname}') IS NOT NULL
    DROP TABLE {Tabellenname};

CREATE TABLE {Tabellenname}
(
    {string.Join($",{Environment.NewLine}",
        _spaltennamen.Select(x => $"{x.Value} {x.Key.Datentyp.Name}").ToList())}
);
";
        return createTable;
    }
}
