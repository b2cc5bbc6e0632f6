/*
 * Read-only matrix cell that pairs a text value with its row and column and exposes the text
 * through IMatrixZelle.Inhalt.
 */
using CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis.Columns;

namespace CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis.Zellen
{
    public  class MatrixNamenZelle : IMatrixZelle
    {
        private readonly IMatrixColumn _column;
        private readonly MatrixRow _row;
        private readonly string _inhalt;


        public MatrixNamenZelle(MatrixRow row, IMatrixColumn column, string inhalt)
        {
            _row = row;
            _column = column;
            _inhalt = inhalt;
        }
        public MatrixRow Row => _row;
        public IMatrixColumn Column => _column;
        /// <summary>
        /// The string is returned typed as object, so callers must cast it to read it as text.
        /// </summary>
        public object Inhalt => _inhalt;
    }
}
