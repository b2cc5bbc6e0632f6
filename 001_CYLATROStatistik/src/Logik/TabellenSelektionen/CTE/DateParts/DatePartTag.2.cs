/*
 * Groups a date column by its day number. The SQL fragment it builds applies DAY to the column and
 * starts with a leading space.
 */
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.DateParts
{
    public class DatePartTag : DatePartAuswahl
    {
        public override string DatePart
        {
            get
            {
                return "DAY";
            }
        }

        public override string Name
        {
            get
            {
                return AuswertungsEinstellungenResources.Gruppierung_Tag;
            }
        }

        public override int Mindestlaenge
        {
            get
            {
                return 2;
            }
        }

        public override string ErzeugeSql(TabellenSpalteInfo spalte)
        {
            // Example: for a column whose QualifiedName is T.D, the result is " DAY(T.D)",
            // including the leading space.
            return $" {DatePart}({spalte.QualifiedName})";
        }
    }
}
