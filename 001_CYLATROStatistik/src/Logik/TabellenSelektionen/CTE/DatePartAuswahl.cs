/*
 * Base for a date grouping: each subclass gives a T-SQL date part, a display name and a minimum
 * digit count that the mappings use as zero padding.
 */
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE
{
    public abstract class DatePartAuswahl
	{
		public abstract string DatePart { get; }
		public abstract string Name { get; }
		public abstract int Mindestlaenge { get; }

        public virtual string ErzeugeSql(TabellenSpalteInfo spalte)
		{
            // DATEDIFF counts whole units from base date 0 and DATEADD adds them back, which cuts
            // the value to the start of its period; style 104 prints dd.mm.yyyy, so MONTH turns
            // 17.05.2024 into 01.05.2024.
            return $" CONVERT(NVARCHAR, DATEADD({DatePart}, DATEDIFF({DatePart}, 0, {spalte.QualifiedName}), 0), 104)";
        }
	}
}
