using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Mvvm.Validation;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Core.Windows;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.KundeBearbeiten.Abrechnung;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.Repository;
using CYLATRO.Wawi.Verkaufskanaele.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.VcsInvoiceDuplicateCleaner.Dialoge;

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
            var fulfillment = new ToolStripMenuItem("Fulfillment");
            fulfillment.DropDownItems.Add(Entry("Kundenabrechnung …", ShowKundeAbrechnung));
            menu.Items.Add(fulfillment);
            var verkaufskanaele = new ToolStripMenuItem("Verkaufskanäle");
            foreach (DistributionType distributionType in Enum.GetValues(typeof(DistributionType)))
            {
                verkaufskanaele.DropDownItems.Add(Entry($"{distributionType} …", () => ShowVerwaltung(distributionType)));
            }
            verkaufskanaele.DropDownItems.Add(Entry("VCS-Rechnungsduplikate …", () =>
            {
                StartWpf();
                new VcsInvoiceDuplicateCleanerDialogService().Run();
            }));
            menu.Items.Add(verkaufskanaele);
            var statistik = new ToolStripMenuItem("Statistik");
            statistik.DropDownItems.Add(Entry("Vorlagen auswerten …", () => new StatistikForm().Show(this)));
            menu.Items.Add(statistik);
            MainMenuStrip = menu;

            var status = new StatusStrip();
            status.Items.Add($"{settings.WawiUserName}@{settings.ServerAdress}/{settings.DatabaseName} ({settings.ProviderName})");

            Controls.Add(status);
            Controls.Add(menu);
        }

        /// <summary>
        /// The billing tab of the customer editor for a chosen customer (IKundeAbrechnungController):
        /// loaded like the editor loads it, shown in a window, its changes saved when it closes.
        /// </summary>
        private void ShowKundeAbrechnung()
        {
            var kKunde = Microsoft.VisualBasic.Interaction.InputBox("Kunde (kKunde):", "Kundenabrechnung");
            if (kKunde.Length == 0)
                return;
            var kunde = resolver.GetInstance<IKundeDataGateway>().GetKunde(new KundeKey(int.Parse(kKunde)))
                        ?? throw new InvalidOperationException($"Der Kunde {kKunde} wurde nicht gefunden.");
            StartWpf();
            var controller = resolver.GetInstance<IKundeAbrechnungController>();
            Task.Run(async () =>
            {
                await controller.InitializeAsync();
                await controller.SetKunde(kunde);
            }).GetAwaiter().GetResult();
            // Like the customer editor, only a visible tab (a merchant's) is loaded and shown.
            if (!controller.TabViewModel.IsVisible)
                throw new InvalidOperationException($"Der Kunde {kKunde} ist kein Händler des Fulfillment-Netzwerks.");
            Task.Run(controller.RefreshData).GetAwaiter().GetResult();

            var viewModel = controller.TabViewModel;
            var view = ViewLocator.CreateView(viewModel);
            var window = new Form { Text = viewModel.DisplayTitle, Size = new Size(900, 600) };
            window.Controls.Add(new ElementHost { Dock = DockStyle.Fill, Child = view });
            window.FormClosing += (_, e) =>
            {
                if (controller.ValidateChanges().ValidationState == ValidationState.Error)
                    e.Cancel = true;
                else
                    controller.Model.Save(controller.Commit());
            };
            // Closing the tab ends its preview session.
            window.FormClosed += (_, _) => ((IContentController)controller).Close();
            window.Show(this);
        }

        /// <summary>The management dialog of the sales channels of one type (or all of them).</summary>
        private void ShowVerwaltung(DistributionType distributionType)
        {
            StartWpf();
            resolver.GetInstance<IVerwaltungDialogService>().ShowDialog(distributionType);
        }

        /// <summary>
        /// Starts the WPF application once: the WPF screens of the parts marshal to its dispatcher, and
        /// its resources show each view model that is content with its view (one mapping for all).
        /// </summary>
        private static void StartWpf()
        {
            if (System.Windows.Application.Current == null)
            {
                var application = new System.Windows.Application { ShutdownMode = System.Windows.ShutdownMode.OnExplicitShutdown };
                ViewLocator.AddDataTemplates(application.Resources);
            }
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
