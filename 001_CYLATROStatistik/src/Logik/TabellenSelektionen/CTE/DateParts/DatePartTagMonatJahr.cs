/*
 * Full-date grouping through the base SQL with DAY: the time is cut off, so 17.05.2024 14:30
 * becomes 17.05.2024.
 */
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.DateParts;

public class DatePartTagMonatJahr : DatePartAuswahl
{
	public override string DatePart => "DAY";

	public override string Name => AuswertungsEinstellungenResources.Gruppierung_Tag_Monat_Jahr;

	public override int Mindestlaenge => 1;
}
