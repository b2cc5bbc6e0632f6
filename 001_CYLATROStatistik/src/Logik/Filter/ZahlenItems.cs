using System;
using System.Globalization;
using System.Linq;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;

namespace CYLATRO.Statistik.Logik.Filter
{
    /// <summary>
    /// Filterklasse, bei welcher immer nach den ID zurückgegeben wird.
    /// </summary>
    internal abstract class ZahlenItems : StatistikIteamFilter
    {
        /// <summary>
        /// NULL column values compare as the KeineAngabeItem id, or as 0 when there is none.
        /// Example: including ids 0 and 5 gives (ISNULL(col, 0) IN (0,5)).
        /// </summary>
        public override string BuildSqlBedingung(FilterModel filter, TabellenSpalteInfo zielSpalte)
        {
            return $"(ISNULL({zielSpalte.QualifiedName}, {(KeineAngabeItem != null ? KeineAngabeItem.Id : (object)0)}) {(filter.Status == FilterStatus.Einschliessen ? "IN" : "NOT IN")} ({string.Join(",", filter.FilterElemente.Select(x => SqlZahl(x.Id)))}))";
        }

        /// <summary>
        /// Gibt die ID als kulturunabhängige SQL-Zahl zurück, nicht numerische Werte als NULL.
        /// </summary>
        protected static string SqlZahl(object id)
        {
            decimal zahl;
            // Example: 19.5 stays 19.5 under a German culture too, and text becomes NULL.
            return decimal.TryParse(Convert.ToString(id, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out zahl)
                ? zahl.ToString(CultureInfo.InvariantCulture)
                : "NULL";
        }
    }
}
