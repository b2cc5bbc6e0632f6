/*
 * Runs the dialog that pairs a new register with the POS server. On initialize, Run blocks until
 * the pairing service returns the server data, shows its address, port and auth code in the view
 * model, then starts an asynchronous client connection. The connection callback stores the auth
 * token and identifier and sets IsRegistered. When the connection task ends, one continuation on
 * the UI context shows a message and requests the dialog to close. The shared token source ties
 * the cancel command and closing-before-registration to that same connection task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using CYLATRO.Mvvm.Command;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Sync.Core.ApplicationServices;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroPos.AddNewRegister
{
    internal class CylatroPosAddNewRegisterController: WawiContentControllerBase<CylatroPosAddNewRegisterViewModel>
    {
        private readonly IMessageWindowService _messageWindowService;
        private readonly PairingService _pairingService;
        /// <summary>
        /// One source per controller, and a cancelled source cannot be reset, so after Cancel its
        /// token stays cancelled for the life of this controller.
        /// </summary>
        private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();

        public CylatroPosAddNewRegisterController(IMessageWindowService messageWindowService, PairingService pairingService)
        {
            this._messageWindowService = messageWindowService;
            this._pairingService = pairingService;
            // Created here so that Run, called from OnInitialize, has a view model to fill.
            base.ViewModel = new CylatroPosAddNewRegisterViewModel();

            this.CancelCommand = new DelegateCommand(Cancel);
        }

        /// <summary>
        /// Cancel only while unregistered; Cancel sets IsRegistered to false, so calling it after a
        /// successful pairing would wipe that flag.
        /// </summary>
        protected override void OnClosing()
        {
            if (!this.IsRegistered)
            {
                this.Cancel();
            }
            
            base.OnClosing();
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();
            // Pairing starts right after base initialization, with no user action needed.
            this.Run();
        }

        private void Run()
        {
            // Cleared before connecting so that only the connection callback can supply a token,
            // an identifier and IsRegistered true.
            this.AuthToken = string.Empty;
            this.Identifier = string.Empty;
            this.IsRegistered = false;

            try
            {
                var service = this._pairingService;
                // GetAwaiter().GetResult() rethrows the original exception rather than an
                // AggregateException, so a ServerNotStartedForTenantException from here reaches
                // the catch below before any connection is started.
                var authenticationData = service.GetServerDataAsync().GetAwaiter().GetResult();
                this.ViewModel.IpAddress = authenticationData.IpAdress;
                // Port and AuthCode are turned into strings for display.
                this.ViewModel.Port = authenticationData.Port.ToString();
                this.ViewModel.AuthCode = authenticationData.AuthCode.ToString();

                // This callback is the only place that sets IsRegistered to true; Cancel and Run
                // are the only places that reset it.
                var task = service.ConnectClientAsync((authToken, identifier) =>
                {
                    this.AuthToken = authToken;
                    this.Identifier = identifier;
                    this.IsRegistered = true;
                }, this._cancellationTokenSource.Token);

                // Exactly one of the three continuations runs, depending on how the task ends.
                // They use CancellationToken.None so that cancelling _cancellationTokenSource does not suppress the
                // canceled-state message. Each one runs on the synchronization context captured
                // here, so Run must start on the UI thread.
                task.ContinueWith(this.ContinuationActionOnCanceled,
                    CancellationToken.None, TaskContinuationOptions.OnlyOnCanceled,
                    TaskScheduler.FromCurrentSynchronizationContext());

                task.ContinueWith(this.ContinuationActionOnFaulted,
                    CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted,
                    TaskScheduler.FromCurrentSynchronizationContext());

                task.ContinueWith(this.ContinuationActionRanToCompletion,
                    CancellationToken.None, TaskContinuationOptions.OnlyOnRanToCompletion,
                    TaskScheduler.FromCurrentSynchronizationContext());
            }
            catch (ServerNotStartedForTenantException)
            {
                // No task or continuation exists on this path, so the dialog is closed here
                // directly after the information message.
                this._messageWindowService.ShowMessage(VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_ServerNotConfigured_Text,
                    VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_ServerNotConfigured_Caption,
                    MessageBoxButton.Ok, MessageBoxIcon.Information);

                this.RaiseRequestClose();
            }
        }

        private void ContinuationActionOnCanceled(Task task)
        {
            this._messageWindowService.ShowMessage(VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_RegisterPairingCanceled_Text,
                VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_RegisterPairingCanceled_Caption,
                MessageBoxButton.Ok, MessageBoxIcon.Warning);

            this.RaiseRequestClose();
        }

        private void ContinuationActionOnFaulted(Task task)
        {
            var exception = task.Exception;

            // The resource text gets Environment.NewLine as its {0} argument; the exception read
            // above is not passed into the message.
            this._messageWindowService.ShowMessage(string.Format(VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_RegisterPairingFaulted_Text, Environment.NewLine),
                VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_RegisterPairingFaulted_Caption,
                MessageBoxButton.Ok, MessageBoxIcon.Information);

            this.RaiseRequestClose();
        }

        private void ContinuationActionRanToCompletion(Task task)
        {
            // Only the caption carries text; the body is empty.
            this._messageWindowService.ShowMessage(string.Empty,
                VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_RegisterPairingCompleted_Caption,
                MessageBoxButton.Ok, MessageBoxIcon.None);
            
            this.RaiseRequestClose();
        }
        
        /// <summary>
        /// Unlike Identifier and AuthToken, this has a public setter.
        /// </summary>
        public bool IsRegistered { get; set; }

        public string Identifier { get; private set; }

        public string AuthToken { get; private set; }

        /// <summary>
        /// The guard makes repeat calls do nothing, so the cancel command followed by closing the
        /// dialog cancels the source only once.
        /// </summary>
        private void Cancel()
        {
            if (this._cancellationTokenSource.IsCancellationRequested == false)
            {
                this._cancellationTokenSource.Cancel();
                this.IsRegistered = false;
            }
        }

        public ICommand CancelCommand { get; set; }
    }
}
