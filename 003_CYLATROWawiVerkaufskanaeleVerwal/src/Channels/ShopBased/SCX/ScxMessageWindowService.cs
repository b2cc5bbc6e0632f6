/*
 * Turns exceptions from SCX account work into message box text, and shows a custom warning built
 * from NewEdgeVersionViewModel with a sign-up URL. GetExceptionMessage picks a text by exception
 * type and then appends the CYLATRO account id from ScxAccountIdService, so every text it returns
 * carries the id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Marketplace.Scx.Types.Exceptions.Clients;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared.BrowserControl;
using CYLATRO.Shared.Exceptions;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX
{
    internal sealed class ScxMessageWindowService : VerwaltungMessageWindowServiceBase
    {
        private readonly ScxAccountIdService _scxAccountIdService;

        public ScxMessageWindowService(IMessageWindowService messageWindowService,
            ScxAccountIdService scxAccountIdService)
            : base(messageWindowService)
        {
            _scxAccountIdService = scxAccountIdService;
        }

        /// <summary>
        /// Does nothing when the wrapped service is not an IExtendedMessageWindowService; a null or
        /// malformed scxUrl makes the Uri constructor throw before anything is shown.
        /// </summary>
        public void ShowNewEdgeVersionMessage(string scxUrl)
        {
            if (MessageWindowService is IExtendedMessageWindowService extendedMessageWindowService)
            {
                // The auto-hide key is the same constant string on every call, built from the
                // class and method names.
                extendedMessageWindowService.ShowCustomMessage(
                    new NewEdgeVersionViewModel {SignUpUrl = new Uri(scxUrl)}, null,
                    new List<IDialogCommandViewModel>
                    {
                        DialogCommandViewModel.OkCommand(),
                    },
                    MessageBoxIcon.Warning, MessageBoxAutoHideMode.None,
                    new MessageBoxAutoHideKey(nameof(ScxMessageWindowService) +
                                              nameof(ShowNewEdgeVersionMessage) + "HideKey"));
            }
        }

        protected override string GetExceptionMessage(Exception exception)
        {
            string text;
            // Cases are tested top to bottom and the first match wins.
            switch (exception)
            {
                case ScxClientJsonMessageException clientJsonMessageException:
                    // Concatenates one formatted entry per error, each with its message, a blank
                    // line and its code; an empty Errors list yields an empty text before the id
                    // is appended.
                    text = clientJsonMessageException.Errors.Aggregate(string.Empty,
                        (msg, error) => msg + string.Format(CYLATRO.Data.Contracts.Properties.Resources
                                .SCXMessageWindowService_GetExceptionMessage_ScxClientJsonmessageException_Text,
                            error.ErrorMessage,
                            Environment.NewLine + Environment.NewLine, error.ErrorCode));
                    break;
                case SolvableException solvableException:
                    text = solvableException.Description;
                    break;
                // Exceptions naming uriString, the Uri constructor parameter, are read as a server
                // URL problem; this case must stay above the ArgumentException case, because
                // ArgumentNullException derives from ArgumentException and would otherwise get the
                // invalid-URL text.
                case ArgumentNullException argumentNullException when argumentNullException.ParamName == "uriString":
                    text = VerkaufswegeResources.SCXMessageWindowService_GetExceptionMessage_EmptyServerUrl;
                    break;
                case ArgumentException argumentException when argumentException.ParamName == "uriString":
                    text = VerkaufswegeResources.SCXMessageWindowService_GetExceptionMessage_InvalidServerUrl;
                    break;
                case HttpRequestException:
                    text = VerkaufswegeResources.SCXMessageWindowService_GetExceptionMessage_HttpError;
                    break;
                // Any other exception shows its own Message unchanged.
                default:
                    text = exception.Message;
                    break;
            }

            // Example: for id 42 the message ends with two line breaks and "CYLATRO-Account-ID:
            // 42".
            var additionalText = Environment.NewLine + Environment.NewLine + "CYLATRO-Account-ID: " +
                                     _scxAccountIdService.GetAccountId();
            return text + additionalText;
        }
    }
}
