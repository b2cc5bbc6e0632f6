/*
 * Adds Amazon-specific messages to the shared message window service. It can show a custom dialog
 * built on NewEdgeVersionViewModel that carries a sign-up link, and it maps exceptions to the text
 * shown to the user.
 */
using System.Net.Http;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Shared.Exceptions;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared.BrowserControl;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon;

internal class AmazonMessageWindowService(IMessageWindowService messageWindowService) : VerwaltungMessageWindowServiceBase(messageWindowService)
{
    public void ShowNewEdgeVersionMessage(string signUpUrl)
    {
        // When the injected service lacks the extended interface, the method shows nothing and
        // returns without error.
        if (MessageWindowService is IExtendedMessageWindowService extendedMessageWindowService)
        {
            extendedMessageWindowService.ShowCustomMessage(
                new NewEdgeVersionViewModel { SignUpUrl = new Uri(signUpUrl) },
                null,
                [DialogCommandViewModel.OkCommand()],
                MessageBoxIcon.Info,
                MessageBoxAutoHideMode.None);
        }
    }

    protected override string? GetExceptionMessage(Exception exception)
    {
        // Order matters here because ArgumentNullException derives from ArgumentException, so the
        // null case must be tested first. The ParamName uriString matches the Uri constructor's
        // parameter, which ties both cases to a bad server address. Any other exception falls back
        // to its own Message.
        return exception switch
        {
            SolvableException exceptionWithMessageToShow => exceptionWithMessageToShow.Description,
            ArgumentNullException { ParamName: "uriString" } => VerkaufswegeResources.AmazonMessageWindowService_GetExceptionMessage_EmptyServerUrl,
            ArgumentException { ParamName: "uriString" } => VerkaufswegeResources.AmazonMessageWindowService_GetExceptionMessage_InvalidServerUrl,
            HttpRequestException => VerkaufswegeResources.AmazonMessageWindowService_GetExceptionMessage_HttpError,
            _ => exception.Message
        };
    }
}
