/*
 * Wraps an IMessageWindowService with helpers for questions, information, warnings, errors, delete
 * confirmations and custom buttons. Most helpers go through ExecuteAction.OnUIThread and fall back
 * to Cancel, or null, when no result was assigned. Errors and warnings become a SolvableException
 * and go through HandleException, which uses GetExceptionInfos and the overridable
 * CreateExceptionTitle and GetExceptionMessage to build a title and text, then shows them.
 */
using CYLATRO.Shared.Exceptions;
using CYLATRO.Shared.Extensions;
using CYLATRO.Shared.Threading;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung;

internal abstract class VerwaltungMessageWindowServiceBase
{
    protected VerwaltungMessageWindowServiceBase(IMessageWindowService messageWindowService)
    {
        messageWindowService.ArgumentNotNull(nameof(messageWindowService));

        MessageWindowService = messageWindowService;
    }

    protected IMessageWindowService MessageWindowService
    {
        get;
    }

    internal DialogResult Ask(string question, string title, MessageBoxButton button, MessageBoxIcon icon = MessageBoxIcon.Question)
    {
        return OnShowMessage(question, title, button, icon);
    }

    internal DialogResult HandleException(Exception exception, MessageBoxIcon messageBoxIcon = MessageBoxIcon.Error)
    {
        exception.ArgumentNotNull(nameof(exception));

        try
        {
            OnHandleException(exception, messageBoxIcon);
            // Yes means the message was handled, not that the user pressed Yes; the box's own
            // result is discarded.
            return DialogResult.Yes;
        }
        catch
        {
            // Any exception is swallowed and reported as No, including the rethrow from
            // GetExceptionInfos for unsupported types.
            return DialogResult.No;
        }
    }

    internal (string Title, string Message) GetExceptionInfos(Exception exception)
    {
        // For an AggregateException only inner SolvableExceptions are kept. With one
        // SolvableException and one IOException inside, only the former's flattened exceptions
        // contribute; with none, the text is empty. Any other type that is not a SolvableException
        // is thrown back to the caller.
        Exception[] innerExceptionArray = exception switch
        {
            AggregateException aggregateException => aggregateException
                .InnerExceptions.OfType<SolvableException>()
                .SelectMany(ex => ex.FlattenInnerExceptions())
                .ToArray(),

            SolvableException => exception.FlattenInnerExceptions().ToArray(),

            _ => throw exception
        };

        string exceptionTitle = CreateExceptionTitle(exception, innerExceptionArray);

        // The empty seed puts two line breaks before every message, so messages A and B give two
        // line breaks, A, two line breaks, B.
        string innerExceptionMessage = innerExceptionArray
            .Select(GetExceptionMessage)
            .Aggregate(string.Empty, (msg, innerMsg) => msg + Environment.NewLine + Environment.NewLine + innerMsg);

        return (exceptionTitle, innerExceptionMessage);
    }

    protected virtual void OnHandleException(Exception exception, MessageBoxIcon messageBoxIcon)
    {
        (string title, string text) exceptionInfos = GetExceptionInfos(exception);

        OnShowMessage(exceptionInfos.text, exceptionInfos.title, MessageBoxButton.OK, messageBoxIcon);
    }

    /// <summary>
    /// Unlike most helpers, this calls the service directly rather than through
    /// ExecuteAction.OnUIThread, so it runs on the caller's thread.
    /// </summary>
    internal DialogResult ShowDeleteMessage(string message, string title = "")
    {
        return MessageWindowService.ShowMessage(
            message,
            title,
            MessageBoxButton.YesNo,
            MessageBoxIcon.Stop,
            DialogResult.Yes,
            false);
    }

    internal DialogResult ShowError(string errorMessage, string title = "", Exception exception = null)
    {
        SolvableException solvableException = exception == null
            ? new SolvableException(title, errorMessage)
            : new SolvableException(title, errorMessage, exception);

        // Returns HandleException's Yes or No, not a choice the user made.
        return HandleException(solvableException);
    }

    internal DialogResult ShowInformation(string informationMessage, string title = "")
    {
        return OnShowMessage(informationMessage, title, MessageBoxButton.OK, MessageBoxIcon.Information);
    }

    internal DialogResult ShowInformation(string informationMessage, string messageBoxAutoHideKey, string title = "")
    {
        DialogResult? result = null;

        ExecuteAction.OnUIThread(() =>
            result = MessageWindowService.ShowMessage(informationMessage, title, MessageBoxButton.OK, MessageBoxIcon.Information, DialogResult.OK,
                MessageBoxAutoHideMode.HideAfter5Clicks, new MessageBoxAutoHideKey(messageBoxAutoHideKey), false));

        // Cancel is returned when result was still unset after OnUIThread returned.
        return result ?? DialogResult.Cancel;
    }

    internal DialogResult ShowWarning(string warningMessage, string title = "", Exception exception = null)
    {
        SolvableException solvableException = exception == null
            ? new SolvableException(title, warningMessage)
            : new SolvableException(title, warningMessage, exception);

        return HandleException(solvableException, MessageBoxIcon.Warning);
    }

    protected virtual string CreateExceptionTitle(Exception throwedException, IEnumerable<Exception> flattedExceptions)
    {
        // A thrown SolvableException supplies its own title; otherwise the first SolvableException
        // among the flattened ones does, or null if there is none.
        return throwedException switch
        {
            SolvableException solvableException => solvableException.Title,
            _ => flattedExceptions.OfType<SolvableException>().Select(ex => ex.Title).FirstOrDefault()
        };
    }

    protected virtual string GetExceptionMessage(Exception exception)
    {
        // A SolvableException contributes its Description; other exceptions contribute their
        // Message.
        return exception switch
        {
            SolvableException solvableException => solvableException.Description,
            _ => exception.Message
        };
    }

    internal DialogResult ShowMessage(string message, string title, MessageBoxButton button = MessageBoxButton.OK, MessageBoxIcon icon = MessageBoxIcon.None)
    {
        return OnShowMessage(message, title, button, icon);
    }

    private DialogResult OnShowMessage(string message, string title, MessageBoxButton button, MessageBoxIcon icon)
    {
        DialogResult? result = null;

        ExecuteAction.OnUIThread(() => result = MessageWindowService.ShowMessage(message, title, button, icon, false));

        return result ?? DialogResult.Cancel;
    }

    internal IDialogCommandViewModel ShowCustomMessage(string messageBoxText, string caption, IList<IDialogCommandViewModel> buttons, MessageBoxIcon icon = MessageBoxIcon.None)
    {
        IDialogCommandViewModel result = null;

        ExecuteAction.OnUIThread(() => result = MessageWindowService.ShowCustomMessage(messageBoxText, caption, buttons, icon, MessageBoxAutoHideMode.None, null, false));

        // Null when the UI-thread action assigned nothing.
        return result;
    }
}
