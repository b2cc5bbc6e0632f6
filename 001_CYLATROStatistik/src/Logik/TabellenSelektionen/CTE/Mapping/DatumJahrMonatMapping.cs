/*
 * Labels a date as month.year, padding the month to the date part's minimum length of two, so
 * 17.05.2024 gives "05.2024"; values that can't be parsed give an empty string.
 */
using System;
using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.Mapping;

internal class DatumJahrMonatMapping : IIdDatumNameMapping
{
	public DatePartAuswahl Datepart => UnterstuetzteDateParts.MonatJahr;

	public SpaltenAuswahlTyp AuswahlTyp => SpaltenAuswahlTyp.MonatJahr;

	public string ErzeugeLesbaresDatum(object value)
	{
		if (value is not DateTime d)
		{
			if (!DateTime.TryParse(value.ToString(), out d))
			{
				return string.Empty;
			}
		}

		return $"{d.Month.ToString($"D{Datepart.Mindestlaenge}")}.{d.Year}";
	}
}
