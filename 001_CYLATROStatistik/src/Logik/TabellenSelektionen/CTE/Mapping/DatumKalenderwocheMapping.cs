/*
 * Labels a bare week number, the form the ISO week date part returns, so 20 gives "20KW"; a value
 * that is not an int and won't parse as one gives an empty string.
 */
using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.Mapping;

internal class DatumKalenderwocheMapping : IIdDatumNameMapping
{
	public DatePartAuswahl Datepart => UnterstuetzteDateParts.Kalenderwoche;

	public SpaltenAuswahlTyp AuswahlTyp => SpaltenAuswahlTyp.Kalenderwoche;

	public string ErzeugeLesbaresDatum(object value)
	{
		if (value is not int i)
		{
			if (!int.TryParse(value.ToString(), out i))
			{
				return string.Empty;
			}
		}

		return $"{i.ToString()}KW";
	}
}
