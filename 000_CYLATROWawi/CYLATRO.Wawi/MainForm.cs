using System.Drawing;
using System.Windows.Forms;
using CYLATRO.Infrastructure.Ioc;

namespace CYLATRO.Wawi
{
    /// <summary>
    /// The main window: a menu with an entry for each entry point of the parts. An error in an entry's
    /// action is shown to the user.
    /// </summary>
    public sealed class MainForm : Form
    {
        private readonly IDependencyResolver resolver;

        public MainForm(IDependencyResolver resolver, WawiSettings settings)
        {
            this.resolver = resolver;
            Text = "CYLATRO Wawi";
            Size = new Size(900, 600);

            var menu = new MenuStrip();
            var datei = new ToolStripMenuItem("Datei");
            datei.DropDownItems.Add("Beenden", null, (_, _) => Close());
            menu.Items.Add(datei);
            var statistik = new ToolStripMenuItem("Statistik");
            statistik.DropDownItems.Add(Entry("Vorlagen auswerten …", () => new StatistikForm().Show(this)));
            menu.Items.Add(statistik);
            MainMenuStrip = menu;

            var status = new StatusStrip();
            status.Items.Add($"{settings.WawiUserName}@{settings.ServerAdress}/{settings.DatabaseName} ({settings.ProviderName})");

            Controls.Add(status);
            Controls.Add(menu);
        }

        private ToolStripMenuItem Entry(string text, Action action) =>
            new(text, null, (_, _) =>
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Program.ShowError(e);
                }
            });
    }
}
