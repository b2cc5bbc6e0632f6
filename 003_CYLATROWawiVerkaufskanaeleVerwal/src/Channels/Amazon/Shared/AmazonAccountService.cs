/*
 * Checks Amazon account settings before saving and activates the account with a remote server.
 * ValidateFields runs local checks in a fixed order and returns only the first failure; before
 * them, it requires agreement to the terms when the account has no CylatroToken. Authentificate
 * posts the account data as a form to the server, whose base URL comes from a global setting. It
 * then parses a status line and an XML body into XmlAccountActivationResult and stores the
 * returned token on the account. Both methods return a ValidationResult whose invalid inputs carry
 * the message to show, with ValidationResult.Empty meaning success.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Data.Contracts.Gateways.Environment;
using CYLATRO.Mvvm.Validation;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.Shared
{
    internal class AmazonAccountService
    {
        private readonly IWawiVersionDatagateway _wawiVersionDatagateway;
        private readonly ICommonSelectorDataGateway _commonSelectorDataGateway;
        private readonly IMessageWindowService _messageWindowService;
        private readonly ISettingsDataGateway _settingsDataGateway;
        private string _eazyAuctionUrl;

        public AmazonAccountService(IWawiVersionDatagateway wawiVersionDatagateway,
            ICommonSelectorDataGateway commonSelectorDataGateway, IMessageWindowService messageWindowService,
            ISettingsDataGateway settingsDataGateway)
        {
            _wawiVersionDatagateway = wawiVersionDatagateway;
            _commonSelectorDataGateway = commonSelectorDataGateway;
            _messageWindowService = messageWindowService;
            _settingsDataGateway = settingsDataGateway;
        }

        /// <summary>
        /// Read once per service instance and then cached. The setting named
        /// Eazyauction.Domain.Amazon wins; otherwise the built-in default host is used. Because the
        /// result is never null, later setting changes are not seen by this instance.
        /// </summary>
        private string EazyAuctionUrl => _eazyAuctionUrl ?? (_eazyAuctionUrl =
            _settingsDataGateway.GetAllGlobalSettings()
                .FirstOrDefault(option => option.GlobalSettingKey.SettingName == "Eazyauction.Domain.Amazon")
                ?.SettingValue ?? "https://ammain.eazyauction.de");

        /// <summary>
        /// Posts the account data and reads the activation reply. Every rejection clears
        /// CylatroAuthToken before returning, so a rejected account never keeps a token. Only a
        /// full success stores the new token and shows a confirmation.
        /// </summary>
        public ValidationResult Authentificate(IAmazonAccountValidation account)
        {
            // Without a CylatroToken, the terms page is opened in the browser before the request;
            // the request is still sent.
            if (string.IsNullOrEmpty(account.CylatroToken))
            {
                try
                {
                    Process.Start(VerwaltungResources.Verkaufskanal_Amazon_Verbindung_AgbUrl);
                }
                catch
                {
                    // ignored as browser open dialog is not relevant at the moment
                }
            }

            using (var webClient = new WebClient())
            {
                webClient.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                // The user agent has the form Wawi/<program version> (<OS version>); a null
                // program version leaves an empty part after the slash.
                webClient.Headers[HttpRequestHeader.UserAgent] = "Wawi/" +
                                                                 _wawiVersionDatagateway.GetWawiProgramVersion()
                                                                     ?.ToString() + " (" +
                                                                 Environment.OSVersion?.ToString() + ")";
                // Form fields for the server. For cPlattform, Single throws when no platform, or
                // more than one, matches the selected marketplace, and then nothing is sent.
                var data = new NameValueCollection
                {
                    {"cCYLATROToken", account.CylatroToken},
                    {"cId1", account.SellerId},
                    {"cId2", account.MarketplaceId},
                    {"cId3", account.AmazonAuthToken},
                    {
                        "cPlattform", _commonSelectorDataGateway.GetAvailablePlattformen()
                            .Single(p => account.SelectedMarketplace == p.PlattformKey).Bezeichnung
                    },
                    {"cName", account.SellerName}
                };
                // The reply is decoded with the system default code page, trimmed, and split into
                // at most three pieces: the status line, a second line that is not read, and the
                // rest as XML. For example, 0, x and <am>...</am> on three lines give status 0 and
                // the XML text; further line breaks stay inside the third piece. A status 0 reply
                // with fewer than three lines makes result[2] throw.
                var result = Encoding.Default.GetString(
                        webClient.UploadValues(EazyAuctionUrl + "/aktiviereUser_ab1000.php", "POST", data))
                    .Trim()
                    .Split(new[] {"\r\n", "\r", "\n"}, 3, StringSplitOptions.None);
                // Any status other than 0 is a rejection.
                if (!result[0].Trim().Equals("0"))
                {
                    account.CylatroAuthToken = string.Empty;
                    return new ValidationResult(invalidInputs: new[]
                        {VerkaufswegeResources.AmazonAccountService_Authentificate_UngültigeRückmeldungVomServer});
                }

                // Deserialize throws on XML that does not match the am root. That exception, and
                // any from the upload, propagates without touching CylatroAuthToken.
                var serializer = new XmlSerializer(typeof(XmlAccountActivationResult));
                XmlAccountActivationResult xmlActivationResult;
                using (var sr = new StringReader(result[2]))
                {
                    xmlActivationResult = (XmlAccountActivationResult) serializer.Deserialize(sr);
                }

                // Result must be exactly SUCCESS, case-sensitive, and a Message element must be
                // present. Otherwise the server's ShowError text, which may be null, becomes the
                // message.
                if (xmlActivationResult.Result != "SUCCESS" || xmlActivationResult.Message == null)
                {
                    account.CylatroAuthToken = string.Empty;
                    return new ValidationResult(invalidInputs: new[] {xmlActivationResult.ShowError});
                }

                // A test token, when sent, must equal the auth token. Without one, the auth token
                // is taken as it is, even if it is null.
                var isTestRun = xmlActivationResult.Message.cTestToken != null;
                var authToken = xmlActivationResult.Message.cAuthToken;
                if (isTestRun && xmlActivationResult.Message.cTestToken != authToken)
                {
                    account.CylatroAuthToken = string.Empty;
                    return new ValidationResult(invalidInputs: new[]
                        {VerkaufswegeResources.AmazonAccountService_Authentificate_UngültigeRückmeldungVomServer});
                }

                // The stored token comes from Message.cAuthToken, not from the top-level AuthToken
                // element.
                account.CylatroAuthToken = authToken;
                _messageWindowService.ShowMessage(
                    string.Format(VerkaufswegeResources.AmazonAccountService_Authentificate_AmazonKonto_0_ErfolgreichGeprüft,
                        account.SellerName),
                    VerkaufswegeResources.AmazonAccountService_Authentificate_KontoÜberprüfen,
                    MessageBoxButton.Ok,
                    MessageBoxIcon.Ok);
            }

            return ValidationResult.Empty();
        }

        /// <summary>
        /// Returns only the first failing check; whitespace-only text counts as missing throughout.
        /// </summary>
        public ValidationResult ValidateFields(AmazonAccount amazonAccount)
        {
            if (string.IsNullOrWhiteSpace(amazonAccount.CylatroToken))
            {
                // The terms dialog passes only on Yes. The extra button opens the terms URL in the
                // default browser, and its handler returns false.
                if (_messageWindowService.ShowCustomMessage(VerkaufswegeResources.AmazonAccountService_ValidateFields_AGBZustimmen,
                    VerkaufswegeResources.AmazonAccountService_ValidateFields_AGBZustimmenCaption,
                    new List<IDialogCommandViewModel>
                    {
                        new DialogCommandViewModel(VerkaufswegeResources.AmazonAccountService_ValidateFields_AGBÖffnenButton,
                            () =>
                            {
                                new UriBuilder(VerkaufswegeResources.AmazonAccountService_ValidateFields_AGBÖffnenUrl)
                                    .Uri.OpenUriWithDefaultBrowser();
                                return false;
                            }),
                        DialogCommandViewModel.YesCommand(),
                        DialogCommandViewModel.NoCommand()
                    }, MessageBoxIcon.Question).DialogResultOnActivation != DialogResult.Yes)
                {
                    // Declining yields a failed result whose single message is empty, so the
                    // caller gets a failure without text.
                    return new ValidationResult(invalidInputs: new[] {string.Empty});
                }
            }

            if (string.IsNullOrWhiteSpace(amazonAccount.SellerName))
            {
                return new ValidationResult(invalidInputs: new[]
                    {VerkaufswegeResources.AmazonAccountService_ValidateFields_KeinSellerName});
            }


            if (string.IsNullOrWhiteSpace(amazonAccount.SellerId))
            {
                return new ValidationResult(invalidInputs: new[]
                    {VerkaufswegeResources.AmazonAccountService_ValidateFields_KeineSellerId});
            }

            if (string.IsNullOrWhiteSpace(amazonAccount.MarketplaceId))
            {
                return new ValidationResult(invalidInputs: new[]
                    {VerkaufswegeResources.AmazonAccountService_ValidateFields_KeineMarketplaceId});
            }

            if (string.IsNullOrWhiteSpace(amazonAccount.AmazonAuthToken))
            {
                return new ValidationResult(invalidInputs: new[]
                    {VerkaufswegeResources.AmazonAccountService_ValidateFields_KeinAmazonAuthToken});
            }

            // A payment type is required only when orders are marked paid automatically and
            // SelectedPayment still reports IsNew.
            if (amazonAccount.OrdersAutomaticallyPaid && amazonAccount.SelectedPayment.IsNew())
            {
                return SingleError(
                    VerkaufswegeResources.AmazonAccountService_ValidateFields_KeineZahlungsart);
            }

            // A copy address is required only when multichannel emails are sent.
            if (amazonAccount.SendMultichannelEmail && string.IsNullOrWhiteSpace(amazonAccount.MultichannelEmailCopy))
            {
                return SingleError(
                    VerkaufswegeResources.AmazonAccountService_ValidateFields_KeineMultichannelEmailAdresse);
            }


            return ValidationResult.Empty();
        }

        /// <summary>
        /// Wraps one message as a failed result, the same shape the earlier checks build inline.
        /// </summary>
        private static ValidationResult SingleError(string msg)
        {
            return new ValidationResult(invalidInputs: new[] {msg});
        }
    }

    /// <summary>
    /// XML shape of the activation reply: a root element am with child elements named after the
    /// properties. Authentificate reads Result, ShowError and Message.
    /// </summary>
    [XmlRoot("am")]
    public class XmlAccountActivationResult
    {
        public string Result { get; set; }
        public string Proceed { get; set; }
        public string MessageType { get; set; }
        public string ShowError { get; set; }
        public string AuthToken { get; set; }
        public XmlAccountActivationResultMessage Message { get; set; }
    }

    /// <summary>
    /// Nested under am as the Message element. There the element name comes from the property,
    /// while XmlRoot applies only when this type is the document root.
    /// </summary>
    [XmlRoot("Message")]
    public class XmlAccountActivationResultMessage
    {
        public string cAuthToken { get; set; }
        public string cTestToken { get; set; }
    }
}
