/*
 * Chart data point subclass that carries a private reference to one result matrix cell.
 */
using CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis.Zellen;
using System.Windows.Forms.DataVisualization.Charting;

namespace CYLATRO.Statistik.Controls.Diagramme.Models
{
    internal class ExtendedDataPoint : DataPoint
    {
        private IMatrixZelle _datenzelle;
    }
}
