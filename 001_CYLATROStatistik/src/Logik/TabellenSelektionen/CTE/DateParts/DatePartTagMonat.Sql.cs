/*
 * Builds the SQL text for a combined month and date-part grouping, written as "month.part".
 */
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.DateParts
{
    public partial class DatePartTagMonat : DatePartAuswahl
    {
        /// <summary>
        /// Pads both numbers to two digits with the format '0#', month first. Example: with
        /// DatePart DAY, 7 March gives "03.07".
        /// </summary>
        public override string ErzeugeSql(TabellenSpalteInfo spalte)
        {
            return $" CONCAT(FORMAT(DATEPART(MONTH, {spalte.QualifiedName}), '0#'), '.', FORMAT(DATEPART({DatePart}, {spalte.QualifiedName}), '0#'))";
        }
    }
}
