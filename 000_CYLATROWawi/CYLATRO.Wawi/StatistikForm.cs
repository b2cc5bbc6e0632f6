/*
 * Statistics window: a tree on the left lists the standard templates, grouped by module and by
 * category-and-formula pair, followed by the user's own templates. Only the leaf nodes carry a
 * template, kept in their Tag. Auswerten evaluates the selected leaf into the chart, and an
 * evaluation error is shown in the chart instead. Drucken opens the chart's print menu.
 */
using System.Drawing;
using System.Windows.Forms;
using CYLATRO.Statistik.Controls.Diagramme;
using CYLATRO.Statistik.Controls.Diagramme.ContextMenues;
using CYLATRO.Statistik.Logik.Auswertung;
using CYLATRO.Statistik.Oeffentlich.Baukaesten;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.Module;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.WawiVorlagen;
using CYLATRO.Statistik.Oeffentlich.Models;

namespace CYLATRO.Wawi
{
    /// <summary>
    /// Statistics: the standard templates per module and formula and the user's own templates; the chosen one
    /// is evaluated and shown in the dashboard chart.
    /// </summary>
    public sealed class StatistikForm : Form
    {
        private readonly TreeView vorlagen = new() { Dock = DockStyle.Left, Width = 320 };
        private readonly DashboardChart chart = new() { Dock = DockStyle.Fill };

        public StatistikForm()
        {
            Text = "Statistik";
            Size = new Size(1100, 650);
            var standard = vorlagen.Nodes.Add("Standardvorlagen");
            foreach (var modul in BaukastenAuswertungsModule.LadeVerfuegbareModule())
            {
                var modulKnoten = standard.Nodes.Add(modul.Name);
                foreach (var kategorie in BaukastenAuswertungsModule.LadeKategorienByModul(modul.ModulTyp))
                foreach (var formel in BaukastenAuswertungsModule.LadeFormelnByKategorie(kategorie.Kategorie))
                    Fuege(modulKnoten.Nodes.Add($"{kategorie.Name}: {formel.Name}"), StatistikStandardVorlagenVerwaltung.Instance.GetStandardVorlagen(formel));
            }
            Fuege(vorlagen.Nodes.Add("Eigene Vorlagen"), EigeneVorlagenVerwaltung.Instance.GetVorlagen());

            var auswerten = new Button { Text = "Auswerten", Dock = DockStyle.Bottom };
            // The result is null when nothing is selected or when a group node without a Tag is
            // selected, and Werte then does nothing.
            auswerten.Click += (_, _) => Werte(vorlagen.SelectedNode?.Tag as StatistikAuswertungsVorlage);
            var drucken = new Button { Text = "Drucken …", Dock = DockStyle.Bottom };
            drucken.Click += (_, _) => new ContextMenuDrucker(chart).Show(drucken, Point.Empty);
            // WinForms docks controls in reverse z-order, and the first control added is on top.
            // The chart with Fill is therefore docked last and takes whatever space the tree and
            // the two bottom buttons leave.
            Controls.AddRange(new Control[] { chart, vorlagen, auswerten, drucken });
        }

        /// <summary>
        /// Adds one leaf per template under the given node, with the template's name as text and
        /// the template itself in Tag.
        /// </summary>
        private static void Fuege(TreeNode knoten, IEnumerable<StatistikAuswertungsVorlage> liste)
        {
            foreach (var vorlage in liste)
                knoten.Nodes.Add(new TreeNode(vorlage.Name) { Tag = vorlage });
        }

        private void Werte(StatistikAuswertungsVorlage vorlage)
        {
            if (vorlage == null)
                return;
            try
            {
                // The template's name is used both as the evaluation's name and as the chart's
                // title.
                chart.FuelleWerte(AuswertungsVorlageFactory.StarteAuswertung(vorlage, vorlage.Name), vorlage.Name);
            }
            catch (Exception e)
            {
                // A failed evaluation is shown inside the chart rather than in a message box.
                chart.ZeigeAuswertungsfehlerAn(e);
            }
        }
    }
}
