/*
 * Describes a text-typed matrix column that keeps the given id unchanged and orders itself against
 * columns of the same type by name, compared ordinally (code unit by code unit, case-sensitive).
 */
using System;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis.Columns;

namespace CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis.Columns;

public class MatrixSpalteName : IMatrixColumn, IComparable<IMatrixColumn>
{
	public MatrixSpalteName(object id, double sortierungsId, string name)
	{
		EindeutigeId = id;
		Name = name;
		SortierungsId = sortierungsId;
	}

	public double SortierungsId { get; }

	public string Name { get; }

	public object EindeutigeId { get; }

	public SpaltenDatenTyp Datentyp => SpaltenDatenTyp.NVarchar;

	public int CompareTo(IMatrixColumn other)
	{
		if (other is not MatrixSpalteName spalte)
		{
			return 0;
		}

		return string.Compare(Name, spalte.Name, StringComparison.Ordinal);
	}
}
