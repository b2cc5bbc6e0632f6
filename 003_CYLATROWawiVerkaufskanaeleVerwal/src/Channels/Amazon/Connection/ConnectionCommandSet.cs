/*
 * Creates the account authentication command from the connection controller and exposes it to the
 * connection editor.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Connection
{
    internal class ConnectionCommandSet
    {
        public ConnectionCommandSet(ConnectionController connectionController)
        {
            AccountAuthentificationCommand = new AccountAuthentificationCommand(connectionController);
        }

        public AccountAuthentificationCommand AccountAuthentificationCommand { get; set; }
    }
}
