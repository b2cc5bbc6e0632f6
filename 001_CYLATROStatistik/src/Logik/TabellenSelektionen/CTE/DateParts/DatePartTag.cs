/*
 * Day-of-month grouping: DAY(column) returns 1 to 31 with no month or year, so the 17th of every
 * month forms one group.
 */
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.DateParts;

public class DatePartTag : DatePartAuswahl
{
	public override string DatePart => "DAY";

	public override string Name => AuswertungsEinstellungenResources.Gruppierung_Tag;

	public override int Mindestlaenge => 1;

	public override string ErzeugeSql(TabellenSpalteInfo spalte)
	{
		return $" {DatePart}({spalte.QualifiedName})";
	}
}
