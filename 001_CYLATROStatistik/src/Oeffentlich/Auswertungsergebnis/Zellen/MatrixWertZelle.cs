/*
 * Matrix cell that pairs a decimal value with its row and column and reports the value rounded to
 * two decimal places.
 */
using System;
using CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis.Columns;

namespace CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis.Zellen
{
    public class MatrixWertZelle: IMatrixZelle
    {
        private readonly IMatrixColumn _column;
        private readonly MatrixRow _row;
        private readonly decimal _y;
        private bool _ergebnisKuerzen = true;

        public MatrixWertZelle(MatrixRow row, IMatrixColumn column, decimal y)
        {
            _row = row;
            _column = column;
            _y = y;
        }
        public MatrixRow Row => _row;
        public IMatrixColumn Column => _column;
        /// <summary>
        /// While _ergebnisKuerzen is true (its initial value), rounds half away from zero: 2.345
        /// becomes 2.35 and -2.345 becomes -2.35; the stored _y keeps full precision.
        /// </summary>
        public object Inhalt => _ergebnisKuerzen ? Math.Round(_y, 2, MidpointRounding.AwayFromZero) : _y;
        
        public override string ToString()
        {
            return Inhalt.ToString();
        }
    }
    
}
