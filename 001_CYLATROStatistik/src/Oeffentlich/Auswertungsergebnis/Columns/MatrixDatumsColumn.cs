/*
 * Describes a date-typed matrix column that keeps its identity as a DateTime and orders itself
 * against other date columns by that date.
 */
using System;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;
using CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis.Columns;

namespace CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis.Columns;

public class MatrixDatumsColumn : IMatrixColumn, IComparable<IMatrixColumn>
{
	public double SortierungsId { get; }

	public string Name { get; }

	public object EindeutigeId => _eindeutigeId;

	private readonly DateTime _eindeutigeId;

	private readonly IIdDatumNameMapping _anzeigeMapping;

	public MatrixDatumsColumn(object eindeutigeId, double sortierungsId, string name, IIdDatumNameMapping anzeigeMapping)
	{
		Name = name;
		// An int id becomes DateTime.MinValue; MatrixList passes 0 for its grouping column, for
		// example. Any other value that is not a DateTime fails the cast.
		_eindeutigeId = eindeutigeId is int ? DateTime.MinValue : (DateTime)eindeutigeId;
		_anzeigeMapping = anzeigeMapping;
		SortierungsId = sortierungsId;
	}

	public SpaltenDatenTyp Datentyp => SpaltenDatenTyp.DateTime;

	public int CompareTo(IMatrixColumn other)
	{
		// Any other column type compares as 0, so it has no defined order against date columns.
		if (other is not MatrixDatumsColumn column)
		{
			return 0;
		}

		return _eindeutigeId.CompareTo(column._eindeutigeId);
	}
}
