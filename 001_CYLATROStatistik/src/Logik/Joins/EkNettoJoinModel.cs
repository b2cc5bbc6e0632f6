/*
 * Adds the per-order purchase net total to a statistics query as a SQL join. A grouped subquery
 * sums purchase net price times quantity per order id from the order-positions table. It is joined
 * under a fixed alias onto the target column given to the constructor. The two column properties
 * describe the subquery's output under that alias, so callers can select it.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using JetBrains.Annotations;
using System;
using System.Linq;

namespace CYLATRO.Statistik.Logik.Joins
{
    internal class EkNettoJoinModel : ITabellenJoinModel
    {
        private readonly TabellenSpalteInfo _zielspalte;

        public EkNettoJoinModel([NotNull] TabellenSpalteInfo zielspalte)
        {
            this._zielspalte = zielspalte;
        }

        /// <summary>
        /// Both columns are rebuilt on each access and named under the JoinTableName alias, so
        /// GetJoin and its callers refer to the same names.
        /// </summary>
        public TabellenSpalteInfo BestellIdSpalte { get => new TabellenSpalteInfo($"{this.JoinTableName}.bestellId", SpaltenDatenTyp.Int, false); }
        public TabellenSpalteInfo EkNettoSpalte { get => new TabellenSpalteInfo($"{this.JoinTableName}.fEkNetto", SpaltenDatenTyp.Waehrung, false); }

        /// <summary>
        /// Example: the positions (order 7, EkNetto 2.50, Anzahl 4) and (order 7, 1.00, 2) give one
        /// subquery row of 12.00 for order 7, which is joined to rows whose target column equals 7.
        /// </summary>
        public string GetJoin
            => $@"
JOIN
(
    SELECT 
    		{StatistikTabelle<TabelleBestellPositionen>.Instance.BestellungId.QualifiedName} AS {this.BestellIdSpalte.SpaltenName}, 
    		SUM({StatistikTabelle<TabelleBestellPositionen>.Instance.EkNetto} * {StatistikTabelle<TabelleBestellPositionen>.Instance.Anzahl}) AS {this.EkNettoSpalte.SpaltenName} 
    FROM 
    		{StatistikTabelle<TabelleBestellPositionen>.Instance.TabellenName} 
    GROUP BY 
    		{StatistikTabelle<TabelleBestellPositionen>.Instance.BestellungId.QualifiedName}
) AS {this.JoinTableName} ON {this.BestellIdSpalte.QualifiedName} = {this._zielspalte.QualifiedName}
";

        public string JoinTableName => "SummierterEinkaufspreis";
        public string ZielTabelle => this._zielspalte.TabellenName;

        public void WechselSpalten()
        {
            
        }

        /// <summary>
        /// Compares names case-insensitively against the table names of the two alias columns, not
        /// against the order-positions source table.
        /// </summary>
        public bool BenutztTabellen(params IStatistikTabelle[] tabellen) 
            => tabellen.Any(tabelle =>
                tabelle.TabellenName.Equals(this.BestellIdSpalte.TabellenName, StringComparison.InvariantCultureIgnoreCase) 
                || tabelle.TabellenName.Equals(this.EkNettoSpalte.TabellenName, StringComparison.InvariantCultureIgnoreCase));

        /// <summary>
        /// The alias and subquery never change, so two joins count as the same only when both are
        /// of this type and have equal target columns.
        /// </summary>
        public bool IstGleicherJoin(ITabellenJoinModel tabellenjoin) 
            => tabellenjoin is EkNettoJoinModel joinModel 
            && joinModel._zielspalte.Equals(this._zielspalte);
    }
}
