/*
 * Splits the value's text at dots, reads the second piece as tag and the first as monat, and
 * prints them tag first with no padding, so "3.12" gives "12.3". Fewer than two pieces, or a piece
 * that isn't a number, gives an empty string.
 */
using System;
using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE.Mapping;

internal class DatumMonatTagMapping : IIdDatumNameMapping
{
	public DatePartAuswahl Datepart => UnterstuetzteDateParts.TagMonat;

	public SpaltenAuswahlTyp AuswahlTyp => SpaltenAuswahlTyp.TagMonat;

	public string ErzeugeLesbaresDatum(object value)
	{
		var daten = value.ToString().Split('.');

		if (daten.Length < 2 || !int.TryParse(daten[1], out var tag) || !int.TryParse(daten[0], out var monat))
		{
			return string.Empty;
		}

		return $"{tag.ToString($"D{Datepart.Mindestlaenge}")}." + $"{monat.ToString($"D{Datepart.Mindestlaenge}")}";
	}
}
