/*
 * Describes a decimal-typed value column. MatrixList builds one for each spread entry, and these
 * columns order by date when both ids are dates and by name otherwise.
 */
using System;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;

namespace CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis.Columns;

public class MatrixWerteColumn : IMatrixColumn, IComparable<IMatrixColumn>
{
	public MatrixWerteColumn(object eindeutigeId, double sortierungsId, string name)
	{
		Name = name;
		SortierungsId = sortierungsId;
		EindeutigeId = eindeutigeId;
	}

	public double SortierungsId { get; }

	public string Name { get; }

	public object EindeutigeId { get; }

	public SpaltenDatenTyp Datentyp => SpaltenDatenTyp.Decimal;

	public int CompareTo(IMatrixColumn other)
	{
		if (other is not MatrixWerteColumn column)
		{
			return 0;
		}

		// Both ids must be DateTime to use the date order; a DateTime id against a string id falls
		// back to the ordinal name comparison.
		if (this.EindeutigeId is DateTime dateTime && other.EindeutigeId is DateTime dateTime2)
		{
			return dateTime.CompareTo(dateTime2);

		}

		return string.Compare(Name, column.Name, StringComparison.Ordinal);
	}
}
