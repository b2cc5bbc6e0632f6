/*
 * Labels a full date with the current culture's short date pattern, for example 17.05.2024 under
 * German settings; a value that is not a DateTime and won't parse gives an empty string.
 */
using System;
using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.Mapping;

internal class DatumJahrMonatTagMapping : IIdDatumNameMapping
{
    public DatePartAuswahl Datepart => UnterstuetzteDateParts.TagMonatJahr;
		    
	public SpaltenAuswahlTyp AuswahlTyp => SpaltenAuswahlTyp.TagMonatJahr;

	public string ErzeugeLesbaresDatum(object value)
	{
		if (value is not DateTime d)
		{
			if (!DateTime.TryParse(value.ToString(), out d))
			{
				return string.Empty;
			}
		}

		return d.ToShortDateString();
	}
}
