namespace CYLATRO.Statistik.Controls.Diagramme.Funktionen
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms.DataVisualization.Charting;

    /// <summary>
    ///     Bietet Methoden zum Verarbeiten von Charts über deren Kontextmenü an.
    /// </summary>
    public static class ChartFunktionen
    {
        /// <summary>
        ///     Öffnet den Druckereinstellungsdialog, wodruch der Anwender die zu verwendenden Seiteneinstellungen auswählen kann.
        /// </summary>
        /// <param name="chart">Chart, von welchem das Bild ermittelt wird.</param>
        public static void DruckeMitDruckerauswahlDialog(this DashboardChart chart)
        {
            chart.Printing.Print(true);
        }

        /// <summary>
        ///     Druckt das Bild direkt aus, ohne das dem Anwender ein Auswahldialog für Seiteneinstellungen geöffnet wird.
        /// </summary>
        /// <param name="chart">Chart, von welchem das Bild ermittelt wird.</param>
        public static void DruckeOhneDruckerauswahlDialog(this DashboardChart chart)
        {
            chart.Printing.Print(false);
        }

        /// <summary>
        ///     Erstellt eine Druckerfreundliche Variante des Charts und öffnet das Printpreview dafür.
        /// </summary>
        /// <param name="chart">Chart, von welchem das Bild ermittelt wird.</param>
        public static void PrintPrinterFriendly(this DashboardChart chart)
        {
            chart.CreatePrinterFriendlyChart().Printing.PrintPreview();
        }

        /// <summary>
        ///     Erstellt eine Druckerfreundliche Variante des Charts.
        /// </summary>
        /// <param name="chart">Chart, von welchem das Bild ermittelt wird.</param>
        private static Chart CreatePrinterFriendlyChart(this DashboardChart chart)
        {
            // The copy is a new Chart that is independent of the on-screen chart. It is returned
            // without being disposed.
            Chart kopie = new Chart();

            using (MemoryStream streamKopie = new MemoryStream())
            {
                // Serializing only data plus the listed properties keeps the structure while
                // dropping the source colours and styles.
                chart.Serializer.Content = SerializationContents.Data;
                // This appends to SerializableContent on the source chart, so the change remains
                // on the source after this method returns.
                chart.Serializer.SerializableContent += ",*.ChartType,*.Title,*.TitleFont,Chart.Legend,*.Enabled,Chart.ChartAreas,ChartArea.Name";
                chart.Serializer.Save(streamKopie);
                // The stream must be rewound before Load, or the copy would read from the end and
                // get nothing.
                streamKopie.Seek(0, SeekOrigin.Begin);
                kopie.Serializer.Load(streamKopie);
                streamKopie.Close();

                // The count starts at 1 to skip the first ChartHatchStyle value, None, so every
                // point gets a visible pattern.
                int positionSchraffur = 1;
                Array vorlageSchraffuren = Enum.GetValues(typeof(ChartHatchStyle));

                // Only the first title is copied, and only if it contains text.
                Title quelleTitel = chart.Titles.FirstOrDefault();
                if (quelleTitel != null && !string.IsNullOrWhiteSpace(quelleTitel.Text))
                {
                    Title kopieTitel = new Title { Text = quelleTitel.Text };
                    kopie.Titles.Add(kopieTitel);
                }

                foreach (ChartArea areaQuelle in chart.ChartAreas)
                {
                    ChartArea areaKopie = new ChartArea(areaQuelle.Name);
                    if (kopie.ChartAreas.FindByName(areaQuelle.Name) == null)
                    {
                        kopie.ChartAreas.Add(areaKopie);
                    }

                    // Every series is processed again for each chart area. A series of the same
                    // name already present in the copy is reused and its points are rebuilt.
                    foreach (Series serQuelle in chart.Series)
                    {
                        Series serKopie = kopie.Series.FindByName(serQuelle.Name) ?? new Series(serQuelle.Name);
                        serKopie.Points.Clear();

                        foreach (DataPoint dpQuelle in serQuelle.Points)
                        {
                            // Black on white with a hatch pattern makes points distinguishable
                            // without colour on a black-and-white printer.
                            DataPoint dpKopie = new DataPoint(dpQuelle.XValue, dpQuelle.YValues)
                            {
                                BorderColor = System.Drawing.Color.Black,
                                Color = System.Drawing.Color.White,
                                BackSecondaryColor = System.Drawing.Color.Black,
                                BackHatchStyle = (ChartHatchStyle)vorlageSchraffuren.GetValue(positionSchraffur++)
                            };

                            // When the count reaches the number of styles, it wraps back to 1. The
                            // count is shared across series, so the patterns keep cycling instead
                            // of restarting for each series. For example, with N styles, the point
                            // after index N-1 gets index 1.
                            if (positionSchraffur >= vorlageSchraffuren.Length)
                            {
                                positionSchraffur = 1;
                            }

                            serKopie.Points.Add(dpKopie);
                        }

                        if (kopie.Series.FindByName(serKopie.Name) == null)
                        {
                            kopie.Series.Add(serKopie);
                        }
                    }
                }
            }

            return kopie;
        }
    }
}
