/*
 * Year grouping through the base SQL, so 17.05.2024 becomes 01.01.2024; the minimum length is
 * four.
 */
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.DateParts;

public class DatePartJahr : DatePartAuswahl
{
	public override string DatePart => "YEAR";

	public override string Name => AuswertungsEinstellungenResources.Gruppierung_Jahr;

	public override int Mindestlaenge => 4;
}
