/*
 * Labels a date by its year only. A value that is not a DateTime is parsed from its text using the
 * current culture, and one that won't parse gives an empty string.
 */
using System;
using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.Mapping;

internal class DatumJahrMapping : IIdDatumNameMapping
{
	public DatePartAuswahl Datepart => UnterstuetzteDateParts.Jahr;

	public SpaltenAuswahlTyp AuswahlTyp => SpaltenAuswahlTyp.Jahr;

	public string ErzeugeLesbaresDatum(object value)
	{
		if (value is not DateTime d)
		{
			if (!DateTime.TryParse(value.ToString(), out d))
			{
				return string.Empty;
			}
		}

		return d.Year.ToString();
	}
}
