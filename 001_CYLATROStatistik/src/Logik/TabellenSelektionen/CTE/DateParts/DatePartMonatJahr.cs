/*
 * Month grouping with year through the base SQL, so 17.05.2024 becomes 01.05.2024; months are
 * padded to two digits.
 */
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.DateParts;

public class DatePartMonatJahr : DatePartAuswahl
{
	public override string DatePart => "MONTH";

	public override string Name => AuswertungsEinstellungenResources.Gruppierung_Monat_Jahr;

	public override int Mindestlaenge => 2;
}
