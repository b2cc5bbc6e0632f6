/*
 * Labels a bare quarter number, so 2 gives "2Q."; a value that is not an int and won't parse as
 * one gives an empty string.
 */
using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.Mapping;

internal class DatumQuartalMapping : IIdDatumNameMapping
{
	public DatePartAuswahl Datepart => UnterstuetzteDateParts.Quartal;

	public SpaltenAuswahlTyp AuswahlTyp => SpaltenAuswahlTyp.Quartal;

	public string ErzeugeLesbaresDatum(object value)
	{
		if (value is not int quartal)
		{
			if (!int.TryParse(value.ToString(), out quartal))
			{
				return string.Empty;
			}
		}

		return $"{quartal}Q.";
	}
}
