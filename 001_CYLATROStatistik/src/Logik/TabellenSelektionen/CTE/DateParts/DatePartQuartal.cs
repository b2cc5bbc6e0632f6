/*
 * Quarter-of-year grouping: DATEPART(QUARTER) returns 1 to 4 with no year, so 17.05.2024 gives 2
 * and all second quarters fall together.
 */
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.DateParts;

public class DatePartQuartal : DatePartAuswahl
{
	public override string DatePart => "QUARTER";

	public override string Name => AuswertungsEinstellungenResources.Gruppierung_Quartal;

	public override int Mindestlaenge => 1;

	public override string ErzeugeSql(TabellenSpalteInfo spalte)
	{
		return $" DATEPART({DatePart}, {spalte.QualifiedName})";
	}
}
