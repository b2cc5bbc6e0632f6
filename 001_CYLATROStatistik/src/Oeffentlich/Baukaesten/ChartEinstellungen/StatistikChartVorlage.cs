/*
 * Groups one chart template's settings, a table colouring flag, the 3D settings and the diagram
 * view, and creates the last two fresh for each template.
 */
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen.Diagrammtypen;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen
{
    public sealed class StatistikChartVorlage
    {
        public bool TabelleEinfaerben { get; set; }

        public BausteinDreidimensionaleEinstellungen DreidimensionaleEinstellungen { get; set; } = new();

        public BausteinDiagrammAnsicht BausteinDiagrammAnsicht { get; set; } = new();
    }
}
