/*
 * Labels a bare day of month with no padding (minimum length one), so 7 gives "7"; a value that is
 * not an int and won't parse gives an empty string.
 */
using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.Mapping;

internal class DatumTagMapping : IIdDatumNameMapping
{
	public DatePartAuswahl Datepart => UnterstuetzteDateParts.Tag;

	public SpaltenAuswahlTyp AuswahlTyp => SpaltenAuswahlTyp.Tag;

	public string ErzeugeLesbaresDatum(object value)
	{
		if (value is not int i)
		{
			if (!int.TryParse(value.ToString(), out i))
			{
				return string.Empty;
			}
		}

		return i.ToString($"D{Datepart.Mindestlaenge}");
	}
}
