/*
 * Runs a statistics query and turns its rows into a lookup matrix of values in column Y, keyed by
 * a grouping id and a spreading id. After loading, the distinct grouping and spreading values are
 * collected as id/name pairs, and their order fixes the rows and columns of a decimal cache.
 * VorlagenSqlAuswerten must run before FindeZeileByKey, which reads only that cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Database;
using CYLATRO.Statistik.Datenzugriffsschicht.Auswertungsinfos;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;
using cylatroDatabase;

namespace CYLATRO.Statistik.Logik.Auswertung;

internal class Auswertungsergebnisse
{
    /// <summary>
    /// Result column read as each cell's value, with zero as the default.
    /// </summary>
    public const string WertName = "Y";

    public List<Tuple<object, string>> Gruppierungen { get; private set; } = [];
    public List<Tuple<object, string>> Auffaecherungen { get; private set; } = [];

    private object[] _auffaecherungIds;
    /// <summary>
    /// Indexed as [grouping position, spreading position]; cells with no matching row keep zero.
    /// </summary>
    private decimal[,] _cache;
    private List<ErgebnisEintrag> _ergebnisse;
    private object[] _gruppierungIds;

    public Auswertungsergebnisse(Auswertungsspalten auswertungsspalten)
    {
        Auswertungsspalten = auswertungsspalten;
    }

    public Auswertungsspalten Auswertungsspalten { get; }

    public void VorlagenSqlAuswerten(string sql, List<cylatroDBParameter> parameter)
    {
        _ergebnisse = DbConnectionManager.Current.GetDbConnection().Query<ErgebnisEintrag>(sql,
            MissingPropertiesAction.Exception, MultipleResultSetsOption.Ignore,
            parameter.Select(para => para.oParameter).ToArray()).ToList();

        // Must follow loading _ergebnisse, because FindeGruppierungswerte reads that field.
        Gruppierungen = FindeGruppierungswerte(Auswertungsspalten.Gruppierungsspalte,
            Auswertungsspalten.Gruppierungsmapping);
        _gruppierungIds = Gruppierungen.Select(gruppierung => gruppierung.Item1).ToArray();

        Auffaecherungen = FindeGruppierungswerte(Auswertungsspalten.Auffaecherungsspalte,
            Auswertungsspalten.Auffaecherungsmapping);
        _auffaecherungIds = Auffaecherungen.Select(auffacherung => auffacherung.Item1).ToArray();

        _cache = new decimal[_gruppierungIds.Length, _auffaecherungIds.Length];

        // For rows (A, X, 5), (A, Y, 3) and (B, X, 2), the ids are [A, B] and [X, Y], and the
        // cache becomes [[5, 3], [2, 0]]; a later row for the same pair overwrites an earlier one.
        foreach (var ergebnis in _ergebnisse)
        {
            var gruppierungsspalte = ergebnis.LadeId(Auswertungsspalten.Gruppierungsspalte);
            var auffaecherungsspalte = ergebnis.LadeId(Auswertungsspalten.Auffaecherungsspalte);

            var index = Array.IndexOf(_gruppierungIds, gruppierungsspalte);
            var auffaecherung = Array.IndexOf(_auffaecherungIds, auffaecherungsspalte);

            var wert = ergebnis.GetDecimalOrDefault(WertName, decimal.Zero);

            _cache[index, auffaecherung] = wert;
        }
    }

    /// <summary>
    /// Array.IndexOf matches ids by Equals, so pass ids taken from Gruppierungen and
    /// Auffaecherungen of the last evaluation.
    /// </summary>
    public decimal FindeZeileByKey(object gruppierungsId, object auffaecherungsId)
    {
        var index = Array.IndexOf(_gruppierungIds, gruppierungsId);
        var auffaecherung = Array.IndexOf(_auffaecherungIds, auffaecherungsId);
        return _cache[index, auffaecherung];
    }

    private List<Tuple<object, string>> FindeGruppierungswerte(Gruppierungsspalte ziel,
        IIdDatumNameMapping datumNameMapping)
    {
        // Pairs are distinct by id and name together and keep the order of their first appearance;
        // with a mapping, the name becomes a readable date.
        return _ergebnisse.GroupBy(x => new
            {
                LadeId = x.LadeId(ziel),
                LadeName = datumNameMapping is null
                    ? x.LadeName(ziel)
                    : datumNameMapping.ErzeugeLesbaresDatum(x.LadeName(ziel))
            })
            .Select(gruppe => new Tuple<object, string>(gruppe.Key.LadeId, gruppe.Key.LadeName))
            .ToList();
    }
}
