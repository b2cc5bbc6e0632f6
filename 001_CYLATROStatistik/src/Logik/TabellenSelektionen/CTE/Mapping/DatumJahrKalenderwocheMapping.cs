/*
 * Labels a date as ISO week plus week-based year: week 1 takes the year seven days later and weeks
 * 52 and up take the year seven days earlier, so 30.12.2024 gives "1KW 2025"; values that can't be
 * parsed give an empty string.
 */
using System;
using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.Mapping;

internal class DatumJahrKalenderwocheMapping : IIdDatumNameMapping
{
	public DatePartAuswahl Datepart => UnterstuetzteDateParts.KalenderwocheJahr;

	public SpaltenAuswahlTyp AuswahlTyp => SpaltenAuswahlTyp.KalenderwocheJahr;

	public string ErzeugeLesbaresDatum(object value)
	{
		if (value is not DateTime d)
		{
			if (!DateTime.TryParse(value.ToString(), out d))
			{
				return string.Empty;
			}
		}

		return $"{d.Kalenderwoche()}KW {(d.Kalenderwoche() == 1 ? d.AddDays(7).Year : d.Kalenderwoche() >= 52 ? d.AddDays(-7).Year : d.Year)}";
    }
}
