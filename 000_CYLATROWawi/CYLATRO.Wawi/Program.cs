/*
 * Startup: configures log4net and WinForms, sends unhandled exceptions on the UI thread to
 * ShowError, and gives the current dispatcher and the WPF requery hooks to the MVVM library. It
 * then reads App.config and boots the container. If booting fails, the error is shown and the
 * program ends without a window; otherwise the main window runs with the container as its
 * resolver. ShowError both logs and displays a message, and the main window's menu entries use it
 * as well.
 */
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Threading;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Mvvm.Command;
using CYLATRO.Shared.Threading;
using log4net;
using log4net.Config;

namespace CYLATRO.Wawi
{
    public static class Program
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Program));

        [STAThread]
        public static void Main()
        {
            XmlConfigurator.Configure();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += (_, e) => ShowError(e.Exception);
            // Captured on the startup thread, which later runs the main window's message loop.
            ExecuteAction.UIDispatcher = Dispatcher.CurrentDispatcher;
            // Commands subscribe to and unsubscribe from WPF's CommandManager.RequerySuggested
            // through these two hooks.
            CommandBase.JoinRequerySuggested = handler => CommandManager.RequerySuggested += handler;
            CommandBase.LeaveRequerySuggested = handler => CommandManager.RequerySuggested -= handler;

            var settings = WawiSettings.FromAppConfig();
            UnityTypeRegistrar container;
            try
            {
                container = Bootstrapper.Start(settings);
            }
            catch (Exception e)
            {
                // A boot failure, such as a failed login or an unknown provider, is reported here
                // and then Main returns without opening any window.
                ShowError(e);
                return;
            }

            Application.Run(new MainForm(container, settings));
        }

        public static void ShowError(Exception exception)
        {
            Log.Error(exception.Message, exception);
            MessageBox.Show(exception.Message, "CYLATRO Wawi", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
