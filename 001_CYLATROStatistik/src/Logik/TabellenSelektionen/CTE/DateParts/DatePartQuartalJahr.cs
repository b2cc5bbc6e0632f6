/*
 * Quarter grouping with year through the base SQL, which moves 17.05.2024 to 01.04.2024, the first
 * day of its quarter.
 */
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.DateParts;

public class DatePartQuartalJahr : DatePartAuswahl
{
	public override string DatePart => "QUARTER";

	public override string Name => AuswertungsEinstellungenResources.Gruppierung_Quartal_Jahr;

	public override int Mindestlaenge => 1;
}
