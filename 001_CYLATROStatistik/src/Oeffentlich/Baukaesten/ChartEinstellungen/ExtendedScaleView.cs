/*
 * Zooms a chart axis by a fixed step and keeps a zoomed range from running past the largest X
 * value among the chart's series. ZoomIn and ZoomOut only fix the sign of the step, and
 * FuehreZoomDurch applies it to the current view through AxisScaleView.Zoom.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

using JetBrains.Annotations;

using log4net;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen
{
    public class ExtendedScaleView : AxisScaleView, INotifyPropertyChanged
    {
		#region H Member

	    private static readonly ILog Logger = LogManager.GetLogger(typeof(ExtendedScaleView));

		private readonly Chart _chart;
        #endregion

        #region H Constructors

        public ExtendedScaleView(Chart chart)
        {
            _chart = chart;
            Zoomable = true;
            SizeType = DateTimeIntervalType.Number;
        }
        #endregion
        #region H Events

        public event PropertyChangedEventHandler? PropertyChanged;

        #endregion

        #region H Methods

        public void ZoomIn(int intervall = -1)
        {
            // Forces a step that is zero or negative: 5 becomes -5, -3 stays -3 and 0 stays 0.
            var zoomWert = intervall * (intervall > 0 ? -1 : 1);
            FuehreZoomDurch(zoomWert);
        }

        public void ZoomOut(int intervall = 1)
        {
            // Forces a step that is zero or positive: -2 becomes 2 and 4 stays 4.
            var zoomWert = intervall * (intervall < 0 ? -1 : 1);
            FuehreZoomDurch(zoomWert);
        }

        public double FindeAbsolutesMaximum()
        {
            // Starting at 0 keeps the result from ever being negative, and series with no points
            // drop out through the null filter.
            var maximum = 0d;
            foreach (
                var punktMaximum in _chart.Series.Select(x => x.Points.FindMaxByValue("X")).Where(x => x != null)
            )
            {
                maximum = maximum >= punktMaximum.XValue ? maximum : punktMaximum.XValue;
            }

            return maximum;
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        #endregion
        #region H Private Functions

        private void FuehreZoomDurch(double wert)
        {
            if (IsZoomed)
            {
                var start = Position;
                var size = Size;
                var end = start + size + wert;

                Logger.Info($"Aktueller Anfang: {start}");
                Logger.Info($"Aktuelle Size: {size}");
                Logger.Info($"neues Maximum: {end}");
                var absolutesMaximum = FindeAbsolutesMaximum();
                // For example, Position 10, Size 20 and wert 5 give an end of 35. With a maximum
                // of 30, end becomes 30 and start becomes 5, so the window shifts left and keeps
                // its new width of 25.
                if (Position + size + wert > absolutesMaximum)
                {
                    end = FindeAbsolutesMaximum();
                    start -= Position + size + wert - end;
                }

                Zoom(start, end);
            } else
            {
                // With no existing zoom, the view starts at 1 and runs to the maximum X plus the
                // step.
                Zoom(1, FindeAbsolutesMaximum() + wert);
            }
        }
        #endregion
    }
}
