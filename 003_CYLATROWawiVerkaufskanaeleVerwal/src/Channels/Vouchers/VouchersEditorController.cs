/*
 * Drives the editor for the vouchers sales channel. It builds the view model with its commands and
 * three data sources. It gates account creation, account deletion and user permission changes
 * behind admin checks and per-user permission checks. New accounts are created from the client
 * that the voucher cloud service returns for a PIN entered in a dialog. The payment method and
 * voucher article sources are set to refresh on initialization, while the user source reads the
 * current account's BenutzerList and refreshes when an account is refreshed. After initialization,
 * and after each correction dialog, the view model's correction flag is set from whether faulty
 * single-purpose voucher redemptions exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Keys;
using CYLATRO.Mvvm.Command;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.ArtikelVerwaltung.Contracts;
using CYLATRO.Wawi.CoreConnector.Contracts.VoucherCloud;
using CYLATRO.Wawi.VoucherCloud.Core.Contracts;
using CYLATRO.Wawi.VoucherCloud.Core.Contracts.Exceptions;
using CYLATRO.Wawi.VoucherCloud.Core.Contracts.Features.EinzweckgutscheinEinloesungKorrektur;
using CYLATRO.Wawi.VoucherCloud.Contracts;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Vouchers;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.AddNewClient;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.VoucherAddUser;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;


using cylatroDatabase.classes.cylatroDBClasses;
using cylatroDatabase;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers
{
    /// <summary>
    /// A controller to handle "VouchersEditor.xaml".
    /// </summary>
    internal class VouchersEditorController : 
        AccountEditorControllerBase<VouchersEditorViewModel, IVouchersAccount, IVouchersAccountFactory>
    {
        private readonly IDialogWindowService _dialogWindowService;
        private readonly IVoucherCloudService _voucherCloudService;
        private readonly IVoucherCloudCoreConnector _voucherCloudCoreConnector;
        private readonly IArtikeldetailsDialogService _artikeldetailsDialogService;
        private readonly IEinzweckgutscheinEinloesungKorrekturService _einzweckgutscheinEinloesungKorrekturService;
        private readonly IEinzweckgutscheinEinloesungKorrekturDialogService _einzweckgutscheinEinloesungKorrekturDialogService;

        /// <summary>
        /// These data sources are created once in the constructor and registered through
        /// AssignDataSource, which also fixes when each one refreshes. CreateViewModel passes the
        /// same payment and article instances on to the view model.
        /// </summary>
        private readonly PaymentMethodDataSource _zahlungsartDataSource;
        private readonly CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.DataSources.ArtikelGutscheinDataSource _artikelGutscheinDataSource;
        private readonly CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.DataSources.BenutzerDataSource _benutzerDataSource;
        /// <inheritdoc cref="IVerkaufskanalEditorController.IstAktiv"/>
        public sealed override bool IstAktiv { get; }

        /// <summary>
        /// The base initialization runs first, so ViewModel is available when the correction flag
        /// is written to it.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            this.RefreshEinzweckgutscheinEinloesungKorrekturVisible();
        }

        /// <summary>
        /// The base receives DistributionType.Vouchers, so the inherited account handling works on
        /// vouchers accounts. The remaining services are kept for the dialogs and commands below.
        /// </summary>
        public VouchersEditorController(
            IVouchersAccountFactory accountFactory,
            VerwaltungMessageWindowService messageWindowService,
            IDialogWindowService dialogWindowService,
            IVoucherCloudService voucherCloudService,
            IVoucherCloudCoreConnector voucherCloudCoreConnector,
            ICommonSelectorDataGateway commonSelectorDataGateway,
            IArtikeldetailsDialogService artikeldetailsDialogService,
            IEinzweckgutscheinEinloesungKorrekturService einzweckgutscheinEinloesungKorrekturService,
            IEinzweckgutscheinEinloesungKorrekturDialogService einzweckgutscheinEinloesungKorrekturDialogService)
            : base(
                DistributionType.Vouchers,
                accountFactory,
                messageWindowService)
        {
            _dialogWindowService = dialogWindowService;
            _voucherCloudService = voucherCloudService;
            _voucherCloudCoreConnector = voucherCloudCoreConnector;
            _artikeldetailsDialogService = artikeldetailsDialogService;
            _einzweckgutscheinEinloesungKorrekturService = einzweckgutscheinEinloesungKorrekturService;
            _einzweckgutscheinEinloesungKorrekturDialogService = einzweckgutscheinEinloesungKorrekturDialogService;

            // IstAktiv is fixed at construction from a connector resolved through the dependency
            // resolver, not from the injected one, so it does not follow later changes in the
            // connector's state. CanAddNewAccount asks the injected connector again on each call.
            this.IstAktiv = this.GetDependencyResolver().GetInstance<IVoucherCloudCoreConnector>().IstAktiv();
            
            _zahlungsartDataSource = this.AssignDataSource<CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources.PaymentMethodDataSource>(
                new CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources.PaymentMethodDataSource(commonSelectorDataGateway),
                WhenDataSourceShouldRefresh.OnInitialize);
                
            _artikelGutscheinDataSource = this.AssignDataSource<CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.DataSources.ArtikelGutscheinDataSource>(
                new CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.DataSources.ArtikelGutscheinDataSource(accountFactory),
                WhenDataSourceShouldRefresh.OnInitialize);
                
            // The user source gets a delegate rather than an account, so it reads whichever
            // account is current at the moment it refreshes. It is set to refresh when an account
            // is refreshed, not on initialization.
            _benutzerDataSource = this.AssignDataSource<CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.DataSources.BenutzerDataSource>(
                new CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Vouchers.DataSources.BenutzerDataSource(() => this.ViewModel.CurrentAccount),
                WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
        }

        /// <summary>
        /// The empty body replaces the base startup behaviour, so nothing runs for this channel at
        /// startup.
        /// </summary>
        public override void OnStartup()
        {
            // Bei Programmstart wird der Vouchers Verkaufskanal nicht berücksichtigt
        }

        /// <summary>
        /// Checks run in this order: an account already exists, the logged-in user is not an admin,
        /// the connector is inactive. The first check that fails shows its message and returns
        /// false, so only when all three pass may an account be added.
        /// </summary>
        public override bool CanAddNewAccount()
        {
            //eine Account ist pro Mandant gedacht

            if (AccountChannelDataSource.Any())
            {
                this.MessageWindowService.ShowInformation(VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_OneClient, VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_OneClient_Title);
                return false;
            }

            if (!cylatroDatabase.BenutzerManager.Current.AngemeldeterBenutzer.Admin)
            {
                this.MessageWindowService.ShowInformation(VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_KeinAdmin, VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_KeinAdmin_Title);
                return false;
            }

            // This is checked live on each call, unlike the IstAktiv property.
            if (!_voucherCloudCoreConnector.IstAktiv())
            {
                // The guide button is the default one. Its reference is kept so the command
                // returned by the message box can be compared by identity.
                IDialogCommandViewModel guide = new DialogCommandViewModel(VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_KeineLizenz_Button_Guide, isDefault: true);
                var tmpCommands = new List<IDialogCommandViewModel>()
                    {
                        guide,
                        DialogCommandViewModel.CancelCommand()
                    };

                IDialogCommandViewModel result = this.MessageWindowService.ShowCustomMessage(
                    VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_KeineLizenz,
                    VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_KeineLizenz_Title,
                    tmpCommands
                );

                // Opening the guide link does not allow creation; false is returned in either
                // case.
                if (result == guide)
                {
                    VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_KeineLizenz_Link_Guide.TryOpenUriWithDefaultBrowser();
                }
                return false;
            }

            return true;
        }

        /// <inheritdoc cref="VerkaufskanalEditorControllerBase{TViewModel,TEditingModel,TCreationModel,TAccount,TAccountFactory}.CreateViewModel"/>
        protected override VouchersEditorViewModel CreateViewModel()
        {
            // Only the edit-article command has a CanExecute, AreCommandsAvailable, so it stays
            // disabled until an article key is selected. The user list wraps the same
            // _benutzerDataSource that the permission commands refresh, shown with the vouchers
            // user list layout.
            return new VouchersEditorViewModel(
                new DelegateCommand(OpenZahlungsartenVerwaltung),
                new DelegateCommand(GutscheinartikelAnlegen),
                new DelegateCommand(GutscheinartikelBearbeiten, AreCommandsAvailable),
                new DelegateCommand(BerechtigungErteilen),
                new DelegateCommand<IList<BenutzerViewModel>>(BerechtigungEntziehen),
                new ViewModelDataSource<BenutzerViewModel>(_benutzerDataSource,  this.AssignListViewModel(_benutzerDataSource, DefinedListViewLayoutKeys.VerkaufskanaeleVoucherBenutzer)),
                new DelegateCommand(EinzweckgutscheinEinloesungenKorrigieren))
            {
                ZahlungsartDataSource = _zahlungsartDataSource,
                ArtikelGutscheinDataSource = this._artikelGutscheinDataSource,
            };
        }

        private void RefreshEinzweckgutscheinEinloesungKorrekturVisible()
        {
            // The correction service is queried on every call; the result is not cached between
            // calls.
            this.ViewModel.EinzweckgutscheinEinloesungKorrekturVisible = _einzweckgutscheinEinloesungKorrekturService.ExistsFehlerhafteEinzweckgutscheinEinloesung();
        }
        
        /// <summary>
        /// Mit dieser Funktion kann für einen Benutzer in Wawi die Berechtigung für den Gutscheinkanal erteilt werden.
        /// </summary>
        private void BerechtigungErteilen()
        {
            // The logged-in user must appear in the current account's user list with a key that is
            // neither null nor new. If no such entry exists, the method returns without any
            // message.
            IBenutzer benutzerAngemeldet = ViewModel.CurrentAccount.BenutzerList.FirstOrDefault(item => !item.BenutzerKey.IsNullOrNew() && item.BenutzerKey.kBenutzer == cylatroDatabase.BenutzerManager.Current.kAngemeldeterBenutzer);
            if (benutzerAngemeldet == null)
            {
                return;
            }
            if (!cylatroDatabase.BenutzerManager.Current.AngemeldeterBenutzer.Admin)
            {
                MessageWindowService.ShowInformation(VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_BerechtigungErteilen_KeinAdmin, VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_BerechtigungErteilen_KeinAdmin_Title);
                return;
            }
            // An admin who is not yet permitted on this account cannot grant the permission to
            // anyone else.
            if (!benutzerAngemeldet.IstBerechtigt)
            {
                MessageWindowService.ShowInformation(VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_KeineBerechtigung, VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_KeineBerechtigung_Title);
                return;
            }
            // The dialog controller is disposed when the using block ends, so its result and
            // GetBenutzer are read inside the block.
            using (VoucherAddUserDialogController voucherAddUserDialogController = this.GetTypeFactory().CreateInstance<VoucherAddUserDialogController>())
            {
                // ToList hands the dialog a new list holding the same user objects. If GetBenutzer
                // returns one of them, setting IstBerechtigt changes the account's own entry.
                voucherAddUserDialogController.SetBenutzerList(this.ViewModel.CurrentAccount.BenutzerList.ToList());

                var controllerResult = _dialogWindowService.ShowDialog(voucherAddUserDialogController, voucherAddUserDialogController.DefaultWindowSettings);
                // Any result other than the confirm command leaves permissions unchanged.
                if (controllerResult == voucherAddUserDialogController.ConfirmCommand)
                {
                    IBenutzer dialogBenutzer = voucherAddUserDialogController.GetBenutzer();
                    if (dialogBenutzer != null && !dialogBenutzer.BenutzerKey.IsNullOrNew())
                    {
                        //Passwort prüfen
                        if (!cylatroBenutzer.ValidateLogin(dialogBenutzer.BenutzerKey.kBenutzer, dialogBenutzer.Passwort))
                        {
                            // A wrong password for the chosen user ends the grant with a message,
                            // and that user's flag stays as it was.
                            MessageWindowService.ShowInformation(VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_InvalidLogin, VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_InvalidLogin_Title);
                            return;
                        }
                        dialogBenutzer.IstBerechtigt = true;
                        // Refreshing rebuilds the user list so the grid shows the changed flag.
                        _benutzerDataSource.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Mit dieser Funktion kann für einen Benutzer in Wawi die Berechtigung für den Vouchers Kanal entzogen werden.
        /// </summary>
        private void BerechtigungEntziehen(IList<BenutzerViewModel> benutzerViewModels)
        {
            // A null or empty selection does nothing, not even the admin check.
            if (benutzerViewModels == null || benutzerViewModels.IsEmpty())
            {
                return;
            }

            if (!cylatroDatabase.BenutzerManager.Current.AngemeldeterBenutzer.Admin)
            {
                this.MessageWindowService.ShowInformation(VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_BerechtigungEntziehen_KeinAdmin, VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_BerechtigungEntziehen_KeinAdmin_Title);
                return;
            }

            foreach (var item in benutzerViewModels)
            {
                // The logged-in user is skipped with a message each time it is met, and every
                // other selected user is revoked. For example, selecting the logged-in user plus
                // two others shows one message and revokes the two.
                if (!item.BenutzerKey.IsNullOrNew() && item.BenutzerKey.kBenutzer == cylatroDatabase.BenutzerManager.Current.kAngemeldeterBenutzer)
                {
                    //angemeldeter Benutzer soll sich nicht selbst entziehen, überspringen
                    MessageWindowService.ShowInformation(VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_BerechtigungEntziehen, VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_BerechtigungEntziehen_Title);
                    continue;
                }
                item.Benutzer.IstBerechtigt = false;
            }
            // The list is refreshed once after the loop, even when every selected entry was
            // skipped.
            _benutzerDataSource.RefreshData();
        }

        private void GutscheinartikelAnlegen()
        {
            // The article creation dialog is waited for through Result, so the snapshot and reload
            // below happen after it closes. Its return value is discarded.
            _ = _artikeldetailsDialogService.ArtikelAnlegenForVoucherEinrichtungAsync().Result;
            // This is a snapshot taken before reloading. New articles are found afterwards with
            // Contains, so detection depends on how the data source items compare for equality.
            var gutscheinartikel = _artikelGutscheinDataSource.ToList();

            UpdateArtikelGutscheinAuswahl();
            var neueArtikel = _artikelGutscheinDataSource
                .Where(item => !gutscheinartikel.Contains(item))
                .ToList();

            if (neueArtikel.Any())
            {
                // If several articles appeared, the first in data source order is selected. If
                // none appeared, the previous selection stays.
                ViewModel.ArtikelGutscheinKey = neueArtikel.FirstOrDefault()?.Key;
            }
        }

        private void GutscheinartikelBearbeiten()
        {
            _artikeldetailsDialogService.ArtikelBearbeitenForVoucherEinrichtungAsync(this.ViewModel.ArtikelGutscheinKey);
            this.UpdateArtikelGutscheinAuswahl();
        }

        /// <summary>
        /// Aktualisiert die Liste der möglichen Artikel für den Einzweckgutschein mit dem aktuellen Cache
        /// </summary>
        private void UpdateArtikelGutscheinAuswahl()
        {
            // GutscheinartikelAnlegen relies on this reload to see articles created in the dialog.
            _artikelGutscheinDataSource.ReloadCache();
        }

        private void OpenZahlungsartenVerwaltung()
        {
            // The connector opens the payment method management. The snapshot taken next is
            // compared with the data loaded afterwards.
            this._voucherCloudCoreConnector.OpenZahlungsartenVerwaltung();

            // This snapshot is taken before the cache is cleared, so methods added in the
            // management can be told apart from existing ones.
            var zahlungsarten = _zahlungsartDataSource.ToList();

            // ClearCache comes before RefreshData, so the refresh loads data again instead of
            // returning cached entries.
            _zahlungsartDataSource.ClearCache();
            _zahlungsartDataSource.RefreshData();
            var neueZahlungsarten = _zahlungsartDataSource
                .Where(item => !zahlungsarten.Contains(item))
                .ToList();

            if (neueZahlungsarten.Any())
            {
                // A newly added payment method becomes the account's method. If several were
                // added, the first in data source order is used.
                ViewModel.CurrentAccount.ZahlungsartKey = neueZahlungsarten.FirstOrDefault()?.Key;
            }
            else if(_zahlungsartDataSource.All(item => item.Key != ViewModel.CurrentAccount.ZahlungsartKey))
            {
                // This branch is reached when nothing was added and the account's key matches no
                // listed method, for example after it was deleted in the management. The key is
                // cleared instead of pointing at a missing entry.
                ViewModel.CurrentAccount.ZahlungsartKey = null;
            }
        }

        protected override string GetDeleteMessage()
        {
            // The account name fills the placeholder in the resource text.
            return string.Format(VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_DeleteAccount_Text, ViewModel.CurrentAccount.AccountName);
        }

        protected override string GetDeleteTitle()
        {
            return VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_DeleteAccount_Caption;
        }

        /// <summary>
        /// The admin and permission checks run only when the key matches an account in the channel
        /// source. For an unknown key the base removal runs without them.
        /// </summary>
        protected override void OnRemoveAccount(DistributionAccountKey accountKey)
        {
            var account = this.AccountChannelDataSource.FirstOrDefault(item => item.AccountKey == accountKey);
            if (account != null)
            {
                if (!cylatroDatabase.BenutzerManager.Current.AngemeldeterBenutzer.Admin)
                {
                    MessageWindowService.ShowInformation(VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_DeleteAccount_KeinAdmin, VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_DeleteAccount_KeinAdmin_Title);
                    return;
                }

                // Deletion needs both admin rights and the logged-in user being a permitted user
                // of that account. A user missing from the list counts as not permitted.
                var benutzer = account.BenutzerList.FirstOrDefault(item => !item.BenutzerKey.IsNullOrNew() && item.BenutzerKey.kBenutzer == cylatroDatabase.BenutzerManager.Current.kAngemeldeterBenutzer);
                if (benutzer == null || !benutzer.IstBerechtigt)
                {
                    MessageWindowService.ShowInformation(VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_DeleteAccount_KeineBerechtigung, VerwaltungResources.Verkaufskanal_Vouchers_UserMessage_DeleteAccount_KeineBerechtigung_Title);
                    return;
                }
            }

            base.OnRemoveAccount(accountKey);
        }

        /// <summary>
        /// neuesKontoText and subChannel are not used. The new account is named after the client
        /// returned for the PIN.
        /// </summary>
        protected override void OnAddNewAccount(string neuesKontoText, string subChannel = "")
        {
            using (VoucherCloudAddNewClientDialogController dialogController = this.GetTypeFactory().CreateInstance<VoucherCloudAddNewClientDialogController>())
            {

                var controllerResult = _dialogWindowService.ShowDialog(dialogController, dialogController.DefaultWindowSettings);
                // The PIN is read even after a cancel, but it is used only when the dialog was
                // confirmed and the PIN is not blank.
                var pin = dialogController.GetPin();

                if (controllerResult == dialogController.ConfirmCommand && !string.IsNullOrWhiteSpace(pin))
                {
                    try
                    {
                        // The lookup runs on the thread pool and is waited for through Result, so
                        // its failures arrive wrapped in an AggregateException. This is why the
                        // catch block unwraps them with GetBaseException.
                        var resultClient = Task.Run(() => _voucherCloudService.GetClientAsync(pin)).Result;
                        // Item1 is the client, and Item2 is the API type that is stored on the new
                        // account.
                        var client = resultClient.Item1;
                        var apiType = resultClient.Item2;

                        if (client != null)
                        {
                            IVouchersAccount typedAccount = AccountFactory.AddNewAccount(client.Name, 0);
                            typedAccount.ApiTyp = apiType;
                            // The service turns the client's key and secret into client data,
                            // which is stored on the new account.
                            typedAccount.VoucherClientDaten = _voucherCloudService.CreateVoucherClientDaten(client.ClientKey, client.Secret);
                        }
                        // A null client ends the method without a message and without an account.
                        return;
                    }
                    catch (Exception exception)
                    {
                        // Only an invalid PIN is shown to the user. Every other exception is
                        // rethrown by the bare throw with its original stack trace.
                        if (exception.GetBaseException() is InvalidConnectionPinException pinException)
                        {
                            MessageWindowService.ShowInformation(pinException.Description, pinException.Title);
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
        }

        private void EinzweckgutscheinEinloesungenKorrigieren()
        {
            _einzweckgutscheinEinloesungKorrekturDialogService.KorrigiereEinzweckgutscheinEinloesungen();
            // Visibility is recomputed after the dialog, so the correction button hides once no
            // faulty redemptions remain.
            this.RefreshEinzweckgutscheinEinloesungKorrekturVisible();
        }

        private bool AreCommandsAvailable()
        {
            // With no view model, the null-conditional yields null, which is not equal to false,
            // so the command is unavailable. It is available only when the key is neither null nor
            // new.
            return this.ViewModel?.ArtikelGutscheinKey.IsNullOrNew() == false;
        }
    }
}
