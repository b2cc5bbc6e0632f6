/*
 * Month-of-year grouping: MONTH(column) yields 1 to 12 with no year, so May of every year forms
 * one group, padded to two digits.
 */
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.DateParts;

public class DatePartMonat : DatePartAuswahl
{
	public override string DatePart => "MONTH";

	public override string Name => AuswertungsEinstellungenResources.Gruppierung_Monat;

	public override int Mindestlaenge => 2;

	public override string ErzeugeSql(TabellenSpalteInfo spalte)
	{
		return $" {DatePart}({spalte.QualifiedName})";
	}
}
