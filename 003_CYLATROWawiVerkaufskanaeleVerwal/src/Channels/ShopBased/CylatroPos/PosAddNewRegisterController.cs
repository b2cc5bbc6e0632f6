/*
 * Runs the pairing of a new POS register as soon as the controller is initialized. SetBaseData
 * must supply the pairing service first. ConnectClientAsync receives a callback that stores the
 * auth token and identifier and marks the register as registered. Three continuations, one per
 * task outcome, show a message and then raise RequestClose. Closing the dialog or running
 * CancelCommand cancels the shared token whenever registration has not succeeded.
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
using CYLATRO.Wawi.Sync.Core.Domain;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos
{
    internal class PosAddNewRegisterController : WawiContentControllerBase<PosAddNewRegisterViewModel>
    {
        private readonly IMessageWindowService _messageWindowService;
        /// <summary>
        /// There is one source per controller and it is never replaced; Cancel checks it so that a
        /// second cancel does nothing.
        /// </summary>
        private readonly CancellationTokenSource _cancellationTokenSource = new();
        private PairingService? _pairingService;

        public PosAddNewRegisterController(IMessageWindowService messageWindowService)
        {
            _messageWindowService = messageWindowService;
            ViewModel = new PosAddNewRegisterViewModel();
            CancelCommand = new DelegateCommand(Cancel);
        }

        public bool IsRegistered { get; set; }
        public string? Identifier { get; private set; }
        public string? AuthToken { get; private set; }

        /// <summary>
        /// Must run before OnInitialize, because Run dereferences _pairingService with the
        /// null-forgiving operator.
        /// </summary>
        public void SetBaseData(PairingService pairingService, AuthenticationData authenticationData)
        {
            _pairingService = pairingService;
            ViewModel.SetAuthenticationData(authenticationData);
        }

        protected override void OnClosing()
        {
            // After a successful pairing the token is left untouched; otherwise a pairing that is
            // still pending is cancelled on close.
            if (!IsRegistered)
            {
                Cancel();
            }

            base.OnClosing();
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();
            Run();
        }

        private void Run()
        {
            // Clears earlier results, so a failed or cancelled run leaves empty strings and
            // IsRegistered false.
            AuthToken = string.Empty;
            Identifier = string.Empty;
            IsRegistered = false;

            Task task = _pairingService!.ConnectClientAsync((authToken, identifier) =>
                                                           {
                                                               AuthToken = authToken;
                                                               Identifier = identifier;
                                                               IsRegistered = true;
                                                           }, _cancellationTokenSource.Token);

            // The continuation options make exactly one of the three run.
            // FromCurrentSynchronizationContext schedules them on the context that calls Run,
            // which is needed for the message windows and throws if that thread has no
            // synchronization context.
            task.ContinueWith(ContinuationActionOnCanceled, CancellationToken.None, TaskContinuationOptions.OnlyOnCanceled, TaskScheduler.FromCurrentSynchronizationContext());
            task.ContinueWith(ContinuationActionOnFaulted, CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.FromCurrentSynchronizationContext());
            task.ContinueWith(ContinuationActionRanToCompletion, CancellationToken.None, TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void ContinuationActionOnCanceled(Task task)
        {
            _messageWindowService.ShowMessage(VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_RegisterPairingCanceled_Text, VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_RegisterPairingCanceled_Caption, MessageBoxButton.Ok, MessageBoxIcon.Warning);
            RaiseRequestClose();
        }

        private void ContinuationActionOnFaulted(Task task)
        {
            // Reading Exception marks the fault as observed, so it is not raised later as an
            // unobserved task exception; the user sees only the generic text.
            _ = task.Exception;

            // The resource text takes Environment.NewLine as its format argument.
            _messageWindowService.ShowMessage(string.Format(VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_RegisterPairingFaulted_Text, Environment.NewLine), VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_RegisterPairingFaulted_Caption, MessageBoxButton.Ok, MessageBoxIcon.Error);
            RaiseRequestClose();
        }

        private void ContinuationActionRanToCompletion(Task task)
        {
            // On success the message body is empty and only the caption is shown.
            _messageWindowService.ShowMessage(string.Empty, VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_RegisterPairingCompleted_Caption, MessageBoxButton.Ok, MessageBoxIcon.Information);
            RaiseRequestClose();
        }

        private void Cancel()
        {
            if (_cancellationTokenSource.IsCancellationRequested)
            {
                return;
            }

            _cancellationTokenSource.Cancel();
            IsRegistered = false;
        }
        
        public ICommand CancelCommand { get; set; }
    }
}
