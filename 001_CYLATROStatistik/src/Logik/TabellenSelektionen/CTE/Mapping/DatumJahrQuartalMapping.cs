/*
 * Labels a date as quarter and year through Quartal, so 17.05.2024 gives "2Q. 2024"; other values
 * are parsed from their text, and a failed parse gives an empty string.
 */
using System;
using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.Mapping;

internal class DatumJahrQuartalMapping : IIdDatumNameMapping
{
	public DatePartAuswahl Datepart => UnterstuetzteDateParts.QuartalJahr;

	public SpaltenAuswahlTyp AuswahlTyp => SpaltenAuswahlTyp.QuartalJahr;

	public string ErzeugeLesbaresDatum(object value)
	{
		if (value is not DateTime d)
		{
			if (!DateTime.TryParse(value.ToString(), out d))
			{
				return string.Empty;
			}
		}

		return $"{d.Quartal()}Q. {d.Year}";
	}
}
