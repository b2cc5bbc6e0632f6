using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using log4net;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace CYLATRO.Statistik.Logik.Module
{
    /// <summary>
    ///     Das Statistik-Filter Objekt, welches von den Statistik-Modulen wieder zurück gegeben wird
    ///     Im Grunde bauen wir für jede Filtermöglichkeit in der Statistik ein solchen Filter-Container zusammen und geben diese von dem Modul hinaus zum Auswertungsobjekt.
    /// </summary>
    internal class StatistikModulFilter
    {
        /// <summary>
        /// The logger is registered under the AuswaehlbaresFeld type, so warnings from this class
        /// appear under that logger name.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(typeof(AuswaehlbaresFeld));

        private readonly IStatistikfilter _filter;

        private readonly TabellenSpalteInfo _zielTabellenSpalte;

        private readonly List<ITabellenJoinModel> _joins = [];

        /// <summary>
        ///     Initialisiert ein neues Objekt der Klasse StatistikModulFilter
        /// </summary>
        /// <param name="filter">Der auszuführene Filter</param>
        /// <param name="zielspalte">Die späte Auswirkung des gefilters</param>
        public StatistikModulFilter(IStatistikfilter filter, TabellenSpalteInfo zielspalte = null)
        {
            _filter = filter;
            // When no target column is given, the filter's own column is used. A null filter
            // throws here.
            _zielTabellenSpalte = zielspalte ?? filter.Spalte;
        }

        /// <summary>
        ///     Initialisiert ein neues Objekt der Klasse StatistikModulFilter
        /// </summary>
        /// <param name="filter">Der auszuführene Filter</param>
        /// <param name="zielspalte">Die späte Auswirkung des gefilters</param>
        public StatistikModulFilter(StatistikModulFilter filter, TabellenSpalteInfo zielspalte = null)
        {
            // This copy constructor copies the join list into a new list, so adding joins to the
            // copy does not change the source. The filter object itself is shared between both.
            _filter = filter.FilterTyp;
            _joins = [.. filter.Joins];
            // This falls back to the source's target column, not to the filter column.
            _zielTabellenSpalte = zielspalte ?? filter.ZielTabellenSpalte;
        }

        /// <summary>
        ///     Alle benötigten Joins.
        /// </summary>
        public IReadOnlyCollection<ITabellenJoinModel> Joins => new ReadOnlyCollection<ITabellenJoinModel>(_joins);

        /// <summary>
        ///     Ruft die später zu beeinflussende Spalte ab.
        /// </summary>
        public TabellenSpalteInfo ZielTabellenSpalte => _zielTabellenSpalte;

        /// <summary>
        ///     Ruft den FilterTypen objekt
        /// </summary>
        public IStatistikfilter FilterTyp => _filter;

        /// <summary>
        ///     Eine Verknüpfung hinzufügen.
        /// </summary>
        /// <param name="zuJoinendeTabelle">Die hinzuzufügende Tabelle</param>
        /// <param name="qualifiedZielName">Die zielspalte</param>
        /// <param name="leftJoin">Left Join Kennzeichen</param>
        public void AddJoin(TabellenSpalteInfo zuJoinendeTabelle, TabellenSpalteInfo qualifiedZielName, bool leftJoin = false)
        {
            // A join of a column onto itself is only logged and skipped, so the join list is left
            // unchanged.
            if (zuJoinendeTabelle.Equals(qualifiedZielName))
            {
                Logger.Warn($"Es wird versucht einen ungültigen/überflüssigen Join zu benutzen. {_filter.Name}  --> [{zuJoinendeTabelle.QualifiedName}] auf [{qualifiedZielName.QualifiedName}]");
                return;
            }

            _joins.Add(new TabellenJoinModel(zuJoinendeTabelle, qualifiedZielName, leftJoin));
        }

        /// <summary>
        ///     Eine Verknüpfung hinzufügen.
        /// </summary>
        /// <param name="join">Der hinzuzufügende Join</param>
        public void AddJoin(ITabellenJoinModel join)
        {
            // No self-join or duplicate check is made here, unlike the overload above.
            _joins.Add(join);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return FilterTyp.ToString();
        }
    }
}
