/*
 * Day-and-month date part using DAY as its SQL unit; a minimum length of one means the mappings
 * add no zero padding.
 */
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.DateParts;

public partial class DatePartTagMonat : DatePartAuswahl
{
	public override string DatePart => "DAY";

	public override string Name => AuswertungsEinstellungenResources.Gruppierung_Tag_Monat;

	public override int Mindestlaenge => 1;
}
