/*
 * Validates an eBay account: local checks for at least one selected site and complete credentials
 * come first, and only when both pass and the account asks for it are the credentials tested
 * remotely by having the call executor run the synchronize call. A successful test writes the eBay
 * user name and environment back onto the account and shows a confirmation; all findings are
 * returned as an error array.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Domain.Wawi.Vertriebswege.Ebay;
using CYLATRO.Wawi.Contracts.Marktplatzverwaltung.Call;
using CYLATRO.Wawi.Contracts.Marktplatzverwaltung.Sync.eBay;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Validation;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Ebay.Shared
{
    internal class EbayAccountService
    {
        private readonly ICallExecutor _callExecutor;
        private readonly ISynchronize _synchronize;
        private readonly IMessageWindowService _messageWindowService;

        public EbayAccountService(
            ICallExecutor callExecutor,
            ISynchronize synchronize,
            IMessageWindowService messageWindowService)
        {
            _callExecutor = callExecutor;
            _synchronize = synchronize;
            _messageWindowService = messageWindowService;
        }

        /// <summary>
        /// Both local checks can fire together; for example, SelectedSites null plus an empty
        /// password yields two errors and skips the remote test.
        /// </summary>
        public AccountValidation ValidateEbayAccount(EbayAccount account)
        {
            var accountErrors = new List<AccountValidationError>();

            // A null SelectedSites array counts as length 0, so null and empty are treated alike.
            if ((account.SelectedSites?.Length ?? 0) == 0)
            {
                accountErrors.Add(new AccountValidationError
                {
                    Message = VerkaufswegeResources.EbayAccountService_ValidateEbayAccount_KeinMarktplatzAusgewählt,
                    Weight = ValidationWeight.Error
                });
            }

            // A user name or password made only of whitespace counts as missing.
            if (string.IsNullOrWhiteSpace(account.EaUserName) || string.IsNullOrWhiteSpace(account.EaPassword))
            {
                accountErrors.Add(new AccountValidationError
                {
                    Message = VerkaufswegeResources.EbayAccountService_ValidateEbayAccount_ZugangsdatenUnvollständig,
                    Weight = ValidationWeight.Error
                });
            }

            if (account.ValidateCredentials && !accountErrors.Any())
            {
                // The password field is passed as the auth token; this authentication stays on the
                // executor until ClearAuthentification runs below after either outcome.
                _callExecutor.Authentificate(new CallAuthentification
                {
                    UserName = account.EaUserName,
                    AuthToken = account.EaPassword
                });

                // A false result from executing the synchronize call is reported as wrong
                // credentials.
                if (!_callExecutor.Execute(_synchronize))
                {
                    accountErrors.Add(new AccountValidationError
                    {
                        Message = VerkaufswegeResources.EbayAccountService_ValidateEbayAccount_ZugangsdatenFalsch,
                        Weight = ValidationWeight.Error
                    });
                }
                else
                {
                    // A missing EbayUserInfo is replaced with a new instance so the reads below do
                    // not fail on null.
                    var ebayUserInfo = _synchronize.ResultSynchronizeModel.EbayUserInfo ?? new EbayUserInfo();
                    // The input account itself is modified here: its UserName is overwritten with
                    // the name reported back.
                    account.UserName = ebayUserInfo.EbayUsername;
                    // Only Sandbox maps to Sandbox; every other domain environment value is stored
                    // as Produktion.
                    account.Environment =
                        ebayUserInfo.Environment == EbayUserEnvironment.Sandbox
                            ? CYLATRO.Data.Contracts.TransferObjects.Ebay.EbayUserEnvironment.Sandbox
                            : CYLATRO.Data.Contracts.TransferObjects.Ebay.EbayUserEnvironment.Produktion;

                    _messageWindowService.ShowMessage(
                        string.Format(VerkaufswegeResources.EbayAccountService_ValidateEbayAccount_Konto_0_ErfolgreichIn_1_,
                            ebayUserInfo.EbayUsername, account.Environment),
                        VerkaufswegeResources.EbayAccountService_ValidateEbayAccount_EazyAuctionEinrichtung,
                        MessageBoxButton.Ok,
                        MessageBoxIcon.Information);
                }

                _callExecutor.ClearAuthentification();
            }

            // DisplayErrors is an empty array when no check added an error.
            return new AccountValidation
            {
                DisplayErrors = accountErrors.ToArray()
            };
        }
    }
}
