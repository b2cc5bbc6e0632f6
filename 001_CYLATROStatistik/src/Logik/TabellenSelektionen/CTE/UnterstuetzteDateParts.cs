/*
 * Central access to the date parts the mappings use. Each property read builds a new instance, so
 * callers never share one, and comparing two reads with == yields false.
 */
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.DateParts;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;

internal static class UnterstuetzteDateParts
{
	public static DatePartJahr Jahr => new();
	public static DatePartMonatJahr MonatJahr => new();
	public static DatePartMonat Monat => new();
	public static DatePartTagMonatJahr TagMonatJahr => new();
	public static DatePartTagMonat TagMonat => new();
	public static DatePartTag Tag => new();
	public static DatePartQuartalJahr QuartalJahr => new();
	public static DatePartQuartal Quartal => new();
	public static DatePartKalenderwocheJahr KalenderwocheJahr => new();
	public static DatePartKalenderwoche Kalenderwoche => new();
}
