using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.Module;

namespace CYLATRO.Statistik.Logik.Auswertung;

/// <summary>
///     Sortiert die angegebenen SQL-Joins soweit, damit in MSSQL keine Fehler bzgl. dem verwendeten ON Clause
///     beim JOIN entstehen.
/// </summary>
internal class SqlJoinSortierer
{
    /// <summary>
    /// Holds at most one join per IstGleicherJoin match.
    /// </summary>
    private readonly List<ITabellenJoinModel> _joins = [];

    /// <summary>
    /// A join equal to a stored one is dropped, except that a left-join TabellenJoinModel replaces
    /// a stored non-left one, so the left join wins.
    /// </summary>
    public void AddJoin(ITabellenJoinModel join)
    {
        var alterJoin = _joins.FirstOrDefault(tabelle => tabelle.IstGleicherJoin(join));
        if (alterJoin is null)
        {
            _joins.Add(join);
        }
        else
        {
            //existiert schon - wenn neuer join ein joinedTabellenModel ist, dann als linkjoin eintragen
            if (join is TabellenJoinModel { SetAsLeftJoin: true })
            {
                if (alterJoin is TabellenJoinModel { SetAsLeftJoin: false } && _joins.Remove(alterJoin))
                {
                    // The replacement goes to the end of the list, which changes the order joins
                    // are grouped in later.
                    _joins.Add(join); //eintragen, um gleiche zu ersetzen
                }
            }
        }
    }

    /// <summary>
    /// Returns the first collected table that no required join uses as its JoinTableName, and sets
    /// FromTabelle to it. Returns null if every table is joined in.
    /// </summary>
    public string? FindeFromTabellenName(ModulKategorieFormelBase formel)
    {
        //alle tabellen rausfinden, die verwendet werden
        var alleTabellenAusFormel =
            new Dictionary<string, IStatistikTabelle>(); //alle tabellen, die verwendet werden können
        foreach (var spalteImSelect in formel.BeteilligteTabellenSpalten)
        {
            // The first column seen for a table name decides which table object is kept.
            if (alleTabellenAusFormel.ContainsKey(spalteImSelect.TabellenName))
            {
                continue;
            }

            alleTabellenAusFormel[spalteImSelect.TabellenName] = spalteImSelect.Tabelle;
        }

        //evt auch über den join nach tabellen suchen, die in der Selectauswahl nicht gewählt wurden - das einbeziehen von
        //allen spalten ist Problematisch, da zu viele datensätze entstehen können, da sie ja dann doppelt drin sein können
        foreach (var tabellenJoin in formel.BenoetigteJoins())
        {
            //es ist egal, ob diese Tabelle per setAsLeftjoin oder so angegeben ist, es interessiert nur der Tabellenname
            if (!alleTabellenAusFormel.ContainsKey(tabellenJoin.JoinTableName))
            {
                alleTabellenAusFormel[tabellenJoin.JoinTableName] = tabellenJoin.JoinTable;
            }

            if (!alleTabellenAusFormel.ContainsKey(tabellenJoin.ZielTabellenName))
            {
                alleTabellenAusFormel[tabellenJoin.ZielTabellenName] = tabellenJoin.ZielTabelle;
            }
        }

        //alle Tabellen, die in einem Join verwendet werden, können nicht mehr in der From clause sein
        foreach (var tabellenjoin in formel.BenoetigteJoins())
        {
            // A table that is joined in must not also appear in the FROM clause, or it would be in
            // the statement twice.
            alleTabellenAusFormel.Remove(tabellenjoin.JoinTableName);
        }

        foreach (var tabelle in alleTabellenAusFormel)
        {
            //wenn die tabelle nicht in Joins verwendet wird, ist sie per se die richtige From Tabelle. Es ist egal
            //welche Tabelle es ist
            if (!formel.BenoetigteJoins().Any(x => x.JoinTableName.Equals(tabelle.Key)))
            {
                FromTabelle = tabelle.Value;
                return tabelle.Key;
            }
        }

        return null;
    }

    public IStatistikTabelle? FromTabelle { get; private set; }

    /// <summary>
    ///     Sortiert die gepflegten Joins, sodass sie sich nicht gegenseitig blockieren.
    ///     Sowie, dass die Joins aufeinander aufbauen.
    /// </summary>
    /// <returns>eine Liste an sortierten Jointabellen Modellen.</returns>
    public List<ITabellenJoinModel> HoleSortierteListe(ModulKategorieFormelBase formel)
    {
        // This also sets FromTabelle as a side effect.
        return HoleSortierteListe(FindeFromTabellenName(formel));
    }

    /// <summary>
    /// Breadth-first walk from the FROM table. A join is emitted once its ZielTabellenName is
    /// reached, and its JoinTableName is then queued, so each ON clause only refers to tables
    /// already in the statement. Example: FROM Bestellung with Positionen→Bestellung and
    /// Artikel→Positionen gives Positionen, then Artikel.
    /// </summary>
    public List<ITabellenJoinModel> HoleSortierteListe(string? fromTabellenName)
    {
        var dicDatenstruktur = new Dictionary<string, List<ITabellenJoinModel>>();
        var treeJoinSortierung = new Queue<string>();

        //die von tabelle
        if (fromTabellenName is not null)
        {
            treeJoinSortierung.Enqueue(fromTabellenName);
        }

        //alle Joins auf Tabellen, welche später zurück verwiesen werden auf diese Tabelle
        //es gibt zwar die Möglichkeit, diese auch zuerst aufzulösen, das ist aber umständlicher
        //vor allem müsste dann überprüft werden, ob die Tabelle schon vorher (in der fromclause) verwendet wurde
        //und evt die columns korrekt ausgerichtet sind
        var abgearbeiteteTabellen = new List<string>();

        //nach ziel gruppiert
        foreach (var join in _joins)
        {
            if (!dicDatenstruktur.ContainsKey(join.ZielTabellenName))
            {
                dicDatenstruktur[join.ZielTabellenName] = [];
            }

            dicDatenstruktur[join.ZielTabellenName].Add(join);
        }


        //liste sortieren - ALLE Tabellen
        var result = new Queue<ITabellenJoinModel>();
        while (treeJoinSortierung.Any())
        {
            var tabelle = treeJoinSortierung.Dequeue();
            // Visited tables are not queued again from the join loop, though the re-queue pass
            // below can add them again.
            abgearbeiteteTabellen.Add(tabelle);

            //default
            if (dicDatenstruktur.ContainsKey(tabelle))
            {
                foreach (var join in dicDatenstruktur[tabelle])
                {
                    // Each join is emitted at most once, because its group is removed from the
                    // dictionary after this loop.
                    result.Enqueue(join);
                    if (!treeJoinSortierung.Contains(join.JoinTableName) &&
                        !abgearbeiteteTabellen.Contains(join.JoinTableName))
                    {
                        treeJoinSortierung.Enqueue(join.JoinTableName);
                    }
                }

                //Hier dieses DIC Tabellennamen, was abgearbeitet ist aus dem dic entfernen.
                dicDatenstruktur.Remove(tabelle);
            }

            //Falls die Queue mit allen Tabellen leer ist, die Potentiell richtig sein können, aber defekte Ziele drin haben,
            //Dann sind da noch einträge im Dictionary drin. Denn es müssen von hinten die Reihenfolge wieder aufgelockert werden.
            //zB Select * From Bestellung
            //Join zu Positionen
            //Join von Positionen zu bestellung
            //Join von Positionen zu Artikel
            //da Positionen schon als Join verwendet wurden, waren Sie aktuell schon wieder verwendet.
            //
            //Nun muss aber von hinten aufgeräumt werden. ALSO die Postionen wieder in die Queue gelegt werden, wenn da
            //noch etwas für sie reinsoll
            if (treeJoinSortierung.Count != 0)
            {
                // Leftover groups are only looked at again once the queue has run empty.
                continue;
            }

            // Re-queues the target of every leftover join that touches a visited table. Each
            // queued group is removed when it is dequeued, so the loop ends. Joins that never
            // touch a visited table stay out of the result.
            foreach (var tabellenName in abgearbeiteteTabellen)
            {
                foreach (var item in dicDatenstruktur.ToList())
                {
                    foreach (var joinImEintrag in item.Value.ToList())
                    {
                        if (joinImEintrag.JoinTableName.Equals(tabellenName) ||
                            joinImEintrag.ZielTabellenName.Equals(tabellenName))
                        {
                            treeJoinSortierung.Enqueue(item.Key);
                        }
                    }
                }
            }
        }

        //jetzt muss noch sichergestellt werden, dass die letzte eingetragene Tabelle korrekt sortiert ist.
        //es können welche sein, die noch vor ihr aufgerufen werden, welche aber später gewechselt werden.
        //ist zB auftragkopf table group (per left join) und auftragposition = bestseller
        //dann muss Auftragkopf ganz am Ende aufgerufen werden, weil bei left join die columns und die aufrufe nicht mehr anch
        //if sortiert werden dürfen.
        for (var i = 1; i < result.Count; i++)
        {
            var currentElem = result.ElementAt(i);
            for (var j = 0; j < i; j++)
            {
                var leftElem = result.ElementAt(j);
                //der vorige wird schon gewechselt und dann ist der davor wieder ungültig
                if (currentElem.JoinTableName.Equals(leftElem.JoinTableName))
                {
                    //daten müssen getauscht werden
                    currentElem.WechselSpalten();
                    break;
                }
            }
        }

        return result.ToList();
    }
}
