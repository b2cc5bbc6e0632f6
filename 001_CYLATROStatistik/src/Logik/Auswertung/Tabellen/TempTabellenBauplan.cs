/*
 * Collects, from a selected grouping field, the columns, conditions and joins that a temporary
 * table needs. The grouping column comes first, followed by one display column per selection
 * field. Conditions and joins are gathered per field only when the grouping implements
 * ISetztEinschraenkungen or ISetztJoins respectively. TemporaereTabelle reads these lists to build
 * its SQL.
 */
using CYLATRO.Statistik.Logik.Auswertung.Einschraenkungen;
using CYLATRO.Statistik.Logik.Auswertung.Tabellen.Spalten;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.Joins;

namespace CYLATRO.Statistik.Logik.Auswertung.Tabellen;

internal class TempTabellenBauplan
{
    private readonly List<TempTabellenspalte> _anzeigespalten = [];
    private readonly List<IAuswertungseinschraenkung> _auswertungseinschraenkungen = [];
    private readonly List<ITabellenJoinModel> _joins = [];

    public TempTabellenBauplan(AuswaehlbaresFeld gruppierung)
    {
        Gruppierung = gruppierung.Gruppierungsfeld;

        var gruppeinschraenkung = Gruppierung as ISetztEinschraenkungen;
        var gruppenJoins = Gruppierung as ISetztJoins;

        // Adding the grouping column first makes its table the one GetFromTabellenname returns.
        _anzeigespalten.Add(new TempTabellenspalte(Gruppierung.GruppierungsSpalte));

        foreach (var spalte in gruppierung.Auswahlfelder)
        {
            _anzeigespalten.Add(new TempTabellenspalte(spalte.Anzeigespalte));

            if (gruppeinschraenkung is not null)
            {
                //pro importiertem feld alle Einschränkungen holen
                _auswertungseinschraenkungen.AddRange(
                    gruppeinschraenkung.GetEinschraenkungenByAuswahlfeld(spalte));
            }

            if (gruppenJoins is not null)
            {
                //pro importiertem feld alle Joins holen
                _joins.AddRange(
                    gruppenJoins.GetJoinsByAuswahlfeld(spalte));
            }
        }
    }

    public IGruppierungsfeld Gruppierung { get; }

    public IReadOnlyList<TempTabellenspalte> Anzeigespalten => _anzeigespalten;

    public IReadOnlyList<ITabellenJoinModel> Joins
    {
        // A new sorter is built on every read. It merges equal joins, letting a left-join entry
        // replace an equal non-left one, then orders them starting from the FROM table.
        get
        {
            var sortierer = new SqlJoinSortierer();
            foreach (var join in _joins)
            {
                sortierer.AddJoin(join);
            }

            return sortierer.HoleSortierteListe(GetFromTabellenname());
        }
    }

    public IReadOnlyList<IAuswertungseinschraenkung> Auswertungseinschraenkungen => _auswertungseinschraenkungen;

    public string GetFromTabellenname()
    {
        // First would throw on an empty list, but the constructor always adds the grouping column,
        // so there is always at least one entry.
        return Anzeigespalten.Select(x => x.DbSpalte.TabellenName).Distinct().First();
    }
}
