/*
 * Labels a bare month number padded to the date part's two digits, so 5 gives "05"; a value that
 * is not an int and won't parse gives an empty string.
 */
using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.Mapping;

internal class DatumMonatMapping : IIdDatumNameMapping
{
    public DatePartAuswahl Datepart => UnterstuetzteDateParts.Monat;

    public SpaltenAuswahlTyp AuswahlTyp => SpaltenAuswahlTyp.Monat;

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
