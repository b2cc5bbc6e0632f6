/*
 * Command that, when executed, calls OpenApaEditor on the ConnectionController passed to its
 * constructor.
 */
using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Connection {
    internal class OpenApaConfigDialogCommand : CommandBase {
        private readonly ConnectionController _connectionController;

        public OpenApaConfigDialogCommand(ConnectionController connectionController) {
            _connectionController = connectionController;
        }

        /// <summary>
        /// The parameter is ignored, so every invocation behaves identically.
        /// </summary>
        public override void Execute(object parameter) {
            _connectionController.OpenApaEditor();
        }
    }
}
