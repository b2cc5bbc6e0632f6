/*
 * Attaches a print submenu to a DashboardChart. One top-level entry holds three items, and each
 * click handler forwards to a ChartFunktionen extension method on the stored chart. The
 * printer-dialog item calls Printing.Print(true), the quick-print item calls Print(false), and the
 * printer-friendly item builds a copy of the chart and opens a print preview of that copy. Any
 * exception is logged as fatal and rethrown, so it still reaches whoever raised the click event.
 */
namespace CYLATRO.Statistik.Controls.Diagramme.ContextMenues
{
    using System;
    using System.Windows.Forms;
    using CYLATRO.Statistik.Controls.Diagramme.Funktionen;
    using log4net;

    public class ContextMenuDrucker : ContextMenuStrip
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ContextMenuDrucker));
        private readonly DashboardChart _chart;
        private readonly ToolStripMenuItem _tsmiPrintFast;
        private readonly ToolStripMenuItem _tsmiPrintParent;
        private readonly ToolStripMenuItem _tsmiPrintPreview;
        private readonly ToolStripMenuItem _tsmiPrintPrinterFriendly;

        /// <summary>
        /// The items are created before InitialisiereDruckerEinstellungen runs because that method
        /// wires them into the submenu. Only the parent entry is added to this menu; the other
        /// three appear beneath it.
        /// </summary>
        public ContextMenuDrucker(DashboardChart chart)
        {
            this._chart = chart;
            this._tsmiPrintParent = new ToolStripMenuItem("Drucken");
            this._tsmiPrintPreview = new ToolStripMenuItem("Drucken");
            this._tsmiPrintFast = new ToolStripMenuItem("Schnelldruck");
            this._tsmiPrintPrinterFriendly = new ToolStripMenuItem("Druckerfreundlich");
            this.InitialisiereDruckerEinstellungen();
            this.Items.Add(this._tsmiPrintParent);
        }

        /// <summary>
        /// The submenu order is printer dialog, then printer-friendly, then quick print.
        /// </summary>
        private void InitialisiereDruckerEinstellungen()
        {
            this._tsmiPrintParent.DropDownItems.Add(this._tsmiPrintPreview);
            this._tsmiPrintParent.DropDownItems.Add(this._tsmiPrintPrinterFriendly);
            this._tsmiPrintParent.DropDownItems.Add(this._tsmiPrintFast);
            this._tsmiPrintPreview.Click += this.DruckeMitDruckerauswahl;
            this._tsmiPrintPrinterFriendly.Click += this.DruckeDruckerfreundlich;
            this._tsmiPrintFast.Click += this.DruckeSchnelldruck;
        }

        private void DruckeMitDruckerauswahl(object sender, EventArgs e)
        {
            try
            {
                this._chart.DruckeMitDruckerauswahlDialog();
            }
            catch (Exception eh)
            {
                // The bare throw keeps the original stack trace, so a failed print is not
                // swallowed here.
                Logger.Fatal("Fehler beim Drucken mit Druckerdialog", eh);
                throw;
            }
        }

        private void DruckeDruckerfreundlich(object sender, EventArgs e)
        {
            try
            {
                this._chart.PrintPrinterFriendly();
            }
            catch (Exception eh)
            {
                Logger.Fatal("Fehler beim Drucken mit Druckerdialog", eh);
                throw;
            }
        }

        private void DruckeSchnelldruck(object sender, EventArgs e)
        {
            try
            {
                this._chart.DruckeOhneDruckerauswahlDialog();
            }
            catch (Exception eh)
            {
                Logger.Fatal("Fehler beim Drucken mit Druckerdialog", eh);
                throw;
            }
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Size = new System.Drawing.Size(181, 26);
            this.ResumeLayout(false);
        }
    }
}
