/*
 * Public contract for one result matrix cell: its row, its column and its untyped content.
 */
using CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis.Columns;

namespace CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis.Zellen
{
	public interface IMatrixZelle
	{
		#region Properties
		MatrixRow Row { get; }
		IMatrixColumn Column { get; }
		object Inhalt { get; }
		#endregion
	}
}
