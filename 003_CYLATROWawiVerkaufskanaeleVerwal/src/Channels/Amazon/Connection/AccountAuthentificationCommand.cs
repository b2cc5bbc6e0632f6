using CYLATRO.Mvvm.Command;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Connection
{
    /// <summary>
    /// Command object responsible for checking the Amazon login credentials.
    /// </summary>
    internal class AccountAuthentificationCommand : CommandBase
    {
        private readonly ConnectionController _connectionController;

        /// <summary>
        /// Command object responsible for checking the Amazon login credentials.
        /// </summary>
        public AccountAuthentificationCommand(ConnectionController connectionController)
        {
	        // Execute forwards to the controller, which reads the view model the controller
	        // currently holds.
	        _connectionController = connectionController;
        }


		/// <summary>
		/// Checks the account validation.
		/// </summary>
		/// <param name="parameter">The command parameter (optional).</param>
		public override void Execute(object parameter)
        {
			_connectionController.AccountAuthentification();
        }
    }
}
