/*
 * Manages VoucherCloud sales channel accounts in the channel editor, holding them in an accounts
 * model that OnInitialize loads from the vouchers gateway. GetAccounts wraps each account in an
 * editor view model together with payment type and voucher article selection lists, and
 * SetViewModel reloads those lists for the account being shown. Adding an account runs a PIN
 * dialog, fetches the client from the VoucherCloud service and adds it to the model; deleting asks
 * the user for confirmation first. ValidateChanges checks that every mapped account has both keys
 * set, and SaveChanges writes the model's change set back through the same gateway. Because _model
 * is null until OnInitialize runs, every account operation depends on initialization happening
 * first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Data.Contracts.Gateways.Shop;
using CYLATRO.Infrastructure;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Infrastructure.Shared;
using CYLATRO.Mvvm.Command;
using CYLATRO.Wawi.CoreConnector.Contracts.VoucherCloud;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Mvcvm.View;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.VoucherCloud.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.VoucherCloud;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Validation;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.AddNewClient;
using System.Windows.Input;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.VoucherCloud
{
    internal class VoucherCloudEditorController : WawiContentControllerBase<IVerwaltungAccountViewModel>, IVerwaltungAccountController
    {
        /// <summary>
        /// Der für einen CYLATRO.Wawi Verkaufskanal gültige Vertriebstyp.
        /// </summary>
        public DistributionType DistributionType { get; } = DistributionType.Vouchers;

        private readonly IShopDataGateway _shopDataGateway;
        private readonly IMessageWindowService _messageWindowService;
        private readonly IDialogWindowService _dialogWindowService;
        private readonly IInstanceResolver _instanceResolver;
        private readonly IVoucherCloudService _voucherCloudService;
        private readonly ICommonSelectorDataGateway _commonSelectorDataGateway;
        private readonly IVoucherCloudCoreConnector _voucherCloudCoreConnector;
        private readonly IVouchersDataGateway _vouchersDataGateway;
        /// <summary>
        /// Accounts model that is loaded once in OnInitialize. Additions and removals stay in this
        /// in-memory model until SaveChanges passes its change set on.
        /// </summary>
        private VoucherCloudAccountsModel _model;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="shopDataGateway"><see cref="IShopDataGateway"/></param>
        /// <param name="messageWindowService"><see cref="IMessageWindowService"/></param>
        /// <param name="dialogWindowService"><see cref="IDialogWindowService"/></param>
        public VoucherCloudEditorController(IShopDataGateway shopDataGateway, IMessageWindowService messageWindowService, IDialogWindowService dialogWindowService, IInstanceResolver instanceResolver, IVoucherCloudService voucherCloudService, ICommonSelectorDataGateway commonSelectorDataGateway, IVoucherCloudCoreConnector voucherCloudCoreConnector, IVouchersDataGateway vouchersDataGateway)
        {
            _shopDataGateway = shopDataGateway;
            _messageWindowService = messageWindowService;
            _dialogWindowService = dialogWindowService;
            _instanceResolver = instanceResolver;
            _voucherCloudService = voucherCloudService;
            _commonSelectorDataGateway = commonSelectorDataGateway;
            _voucherCloudCoreConnector = voucherCloudCoreConnector;
            _vouchersDataGateway = vouchersDataGateway;
        }

        /// <summary>
        /// Runs the base initialization before loading the accounts model.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();
            _model = _vouchersDataGateway.GetVoucherCloudAccounts();
        }

        /// <summary>
        /// Liefert alle Kontomodelle zurück.
        /// </summary>
        /// <returns>Kontomodelle</returns>
        public IReadOnlyList<IVerwaltungAccountViewModel> GetAccounts()
        {
            // Both selection lists are built once, and the same list instances are passed to every
            // returned view model. GetOpenZahlungsartenCommand runs inside the lambda, so each
            // account gets its own command.
            var zahlungsartViewModels = GetZahlungsartViewModels();
            var artikelGutscheinViewModels = GetArtikelGutscheinViewModels();
            return _model.Accounts.Select(acc => new VoucherCloudEditorViewModel(acc, GetOpenZahlungsartenCommand(), zahlungsartViewModels, artikelGutscheinViewModels)).ToList();
        }

        /// <summary>
        /// Setzt das aktuelle ViewModel
        /// </summary>
        /// <param name="viewModel">Das ViewModel</param>
        public void SetViewModel(IVerwaltungAccountViewModel viewModel)
        {
            ViewModel = viewModel;
            // Only the VoucherCloud editor view model carries selection lists. Any other view
            // model is stored, but nothing is refreshed for it.
            if (ViewModel is VoucherCloudEditorViewModel vm)
            {
                UpdateZahlungsartList(vm);
                UpdateArtikelGutscheinList(vm);
            }
        }

        /// <summary>
        /// Prüft alle Konten auf eine fehlende Zahlungsart bzw. einen fehlenden Gutscheinartikel
        /// und liefert die gefundenen Fehler zurück.
        /// </summary>
        /// <returns>Ergebnis der Prüfung</returns>
        public AccountValidation ValidateChanges()
        {
            var validationErrors = new List<AccountValidationError>();
            // Goes through the model's Mapping and reports errors by account key. One account can
            // produce two errors, for example when neither a payment type nor a voucher article is
            // set; both are weighted as Error.
            foreach (var account in _model.Mapping)
            {
                if (account.Value.ZahlungsartKey.IsNullOrNew())
                {
                    validationErrors.Add(new AccountValidationError
                    {
                        Message = string.Format(VerwaltungResources.Verkaufskanal_Vouchers_Error_KeineZahlungsart, account.Value.Name),
                        AccountKey = account.Key,
                        Weight = ValidationWeight.Error
                    });
                }
                if (account.Value.ArtikelGutscheinKey.IsNullOrNew())
                {
                    validationErrors.Add(new AccountValidationError
                    {
                        Message = string.Format(VerwaltungResources.Verkaufskanal_Vouchers_Error_KeinArtikelGutschein, account.Value.Name),
                        AccountKey = account.Key,
                        Weight = ValidationWeight.Error
                    });
                }
            }
            // When every account passes, DisplayErrors is an empty array rather than null.
            return new AccountValidation { DisplayErrors = validationErrors.ToArray() };
        }

        /// <summary>
        /// Speichert das Model.
        /// </summary>
        public void SaveChanges()
        {
            var changeSet = _model.GetChangeSet();
            _vouchersDataGateway.SaveVoucherCloudAccounts(changeSet);
        }

        /// <summary>
        /// Gibt an, ob ein neues Konto hinzugefügt werden darf.
        /// </summary>
        /// <returns>True, wenn ok, ansonsten false</returns>
        public bool CanAddNewAccount()
        {
            // Only one VoucherCloud client is allowed. As soon as the model holds any account,
            // adding is refused with a message, and the license check is never reached.
            if (_model.Accounts.Any())
            {
                _messageWindowService.ShowMessage(VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_OneClient,
                                                  VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_OneClient_Title,
                                                  MessageBoxButton.OK);
                return false;
            }
            // The second refusal comes from the core connector's license state.
            if (!_voucherCloudCoreConnector.IstAktiv())
            {
                _messageWindowService.ShowMessage(VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_KeineLizenz,
                                                  VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_KeineLizenz_Title,
                                                  MessageBoxButton.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fügt einen neuen Account hinzu. Liefert das erstellte ViewModel zurück, oder null wenn die Aktion abgebrochen wurde.
        /// </summary>
        /// <param name="neuesKontoText">Text für den Auswahlbutton (Neues Konto)</param>
        /// <returns>ViewModel des Kontos oder null</returns>
        public IVerwaltungAccountViewModel AddNewAccount(string neuesKontoText)
        {
            string pin;
            // The dialog controller is created through the resolver and disposed by the using
            // block, including on the early return.
            using (var dialog = _instanceResolver.CreateInstance<VoucherCloudAddNewClientDialogController>())
            {
                var result = _dialogWindowService.ShowDialog(dialog, dialog.DefaultWindowSettings);
                // The PIN is read however the dialog closed. It is only used when the returned
                // command is the confirm command and the PIN is not blank.
                pin = dialog.GetPin();
                if (ReferenceEquals(result, dialog.ConfirmCommand) && !string.IsNullOrWhiteSpace(pin))
                {
                    // Task.Run moves the service call off the calling thread, so blocking on
                    // Result here does not wait on continuations that need this thread's
                    // synchronization context. A faulted task surfaces from Result as an
                    // AggregateException.
                    var voucherClient = Task.Run(() => _voucherCloudService.GetClientAsync(pin).Result.Client).Result;
                    // A null client falls through to the final return null, just as if the dialog
                    // had been cancelled.
                    if (voucherClient != null)
                    {
                        var account = _model.CreateNewAccount(voucherClient.Name, voucherClient.ClientKey, voucherClient.Secret);
                        // The account is keyed by a DistributionAccountKey built from its
                        // VouchersKey. If the model rejects the add, the method returns null.
                        if (_model.AddAccount(account, new DistributionAccountKey(account.VouchersKey)))
                        {
                            return new VoucherCloudEditorViewModel(account, GetOpenZahlungsartenCommand(), GetZahlungsartViewModels(), GetArtikelGutscheinViewModels());
                        }
                    }
                }
            }
            // Null covers all of these cases: cancel, blank PIN, no client found, or add rejected.
            return null;
        }

        /// <summary>
        /// The key is not inspected, so whether an account is deleted depends only on the
        /// confirmation in DeleteAccount.
        /// </summary>
        public bool CanDeleteAccount(DistributionAccountKey distributionAccountKey)
        {
            // Setze voraus, dass jeder Account gelöscht werden kann.
            return true;
        }
        /// <summary>
        /// Returns false for an unknown key or for any answer other than Yes. Otherwise it returns
        /// what the model's RemoveAccount reports, and the removal is only persisted by
        /// SaveChanges.
        /// </summary>
        public bool DeleteAccount(DistributionAccountKey distributionAccountKey)
        {
            var account = _model.GetAccount(distributionAccountKey);
            if (account != null)
            {
                if (_messageWindowService.ShowMessage(string.Format(VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_DeleteAccount_Text, account.Name),
                                                      VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_DeleteAccount_Caption,
                                                      MessageBoxButton.YesNo,
                                                      MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return false;
                }
                return _model.RemoveAccount(distributionAccountKey);
            }
            return false;
        }

        /// <summary>
        /// Replaces the list with a freshly loaded one and clears the selected key when no entry
        /// matches it, so a payment type that has disappeared does not stay selected. A null
        /// selection matches the default entry at index 0 and is therefore never reset.
        /// </summary>
        private void UpdateZahlungsartList(VoucherCloudEditorViewModel viewModel)
        {
            viewModel.Zahlungsarten = GetZahlungsartViewModels();
            if (viewModel.Zahlungsarten.All(item => item.ZahlungsartKey != viewModel.ZahlungsartKey))
            {
                viewModel.ZahlungsartKey = null;
            }
        }
        /// <summary>
        /// Works the same way for voucher articles. A selected article that is no longer offered by
        /// the vouchers gateway is cleared to null.
        /// </summary>
        private void UpdateArtikelGutscheinList(VoucherCloudEditorViewModel viewModel)
        {
            viewModel.ArtikelGutscheine = GetArtikelGutscheinViewModels();
            if (viewModel.ArtikelGutscheine.All(item => item.ArtikelGutscheinKey != viewModel.ArtikelGutscheinKey))
            {
                viewModel.ArtikelGutscheinKey = null;
            }
        }

        /// <summary>
        /// Builds a new list on every call. A default entry with a null key is inserted at index 0,
        /// so the list always has at least one item, even when no payment types are available.
        /// </summary>
        private IList<ZahlungsartViewModel> GetZahlungsartViewModels()
        {
            var availableZahlungsarten = _commonSelectorDataGateway.GetAvailableZahlungsarten()
                                                                   .Select(x => new ZahlungsartViewModel(x.Key, x.Bezeichnung))
                                                                   .ToList();
            availableZahlungsarten.Insert(0, new ZahlungsartViewModel(null, VerwaltungResources.Verkaufskanal_Vouchers_Default_Zahlungsart));
            return availableZahlungsarten;
        }

        /// <summary>
        /// Voucher articles from the vouchers gateway, keyed by ArtikelKey, with a default null-key
        /// entry placed first in the same way.
        /// </summary>
        private IList<ArtikelGutscheinViewModel> GetArtikelGutscheinViewModels()
        {
            var availableArtikelGutscheine = _vouchersDataGateway.GetArtikelGutscheine()
                                                                 .Select(item => new ArtikelGutscheinViewModel(item.ArtikelKey, item.Name))
                                                                 .ToList();
            availableArtikelGutscheine.Insert(0, new ArtikelGutscheinViewModel(null, VerwaltungResources.Verkaufskanal_Vouchers_Default_ArtikelGutschein));
            return availableArtikelGutscheine;
        }

        /// <summary>
        /// The command opens the payment type management and then reloads only the payment type
        /// list. It reads ViewModel when it runs, so it refreshes whichever editor view model is
        /// current at that moment, not necessarily the one it was created for.
        /// </summary>
        private ICommand GetOpenZahlungsartenCommand()
        {
            var openZahlungsartCommand = new DelegateCommand(() =>
            {
                _voucherCloudCoreConnector.OpenZahlungsartenVerwaltung();
                if (ViewModel is VoucherCloudEditorViewModel vm)
                {
                    UpdateZahlungsartList(vm);
                }
            });
            return openZahlungsartCommand;
        }
    }
}
