/*
 * Drives a status banner through its view model. It can show a message with an icon, hide the
 * banner, attach a help link, or follow an awaited task. For a task, it shows a waiting text, then
 * either hides the banner on success or shows the exception title with its details as a tooltip on
 * failure. Writes that set several view-model properties together share one lock, so two callers
 * cannot mix the content of one message with the icon of another. CreateViewModel supplies the
 * view model with its link-opening command.
 */
using System.Threading.Tasks;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts.AccountStatus;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using System;
using CYLATRO.Shared.Extensions;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.AccountStatus
{
    internal sealed class AccountStatusController : VerwaltungControllerBase<AccountStatusViewModel>, IAccountStatusController
    {
        private readonly VerwaltungMessageWindowService _messageWindowService;
        /// <summary>
        /// Lock shared by AwaitTask, SetHelpLink and SetContent to keep grouped property writes
        /// together.
        /// </summary>
        private readonly object _setContentSyncRoot = new();

        public AccountStatusController(VerwaltungMessageWindowService messageWindowService)
        {
            _messageWindowService = messageWindowService;
        }

        /// <summary>
        /// The finally block runs whether the task succeeds, faults or is canceled. A canceled task
        /// is not faulted, so it just hides the banner.
        /// </summary>
        public async Task AwaitTask(Task task, string awaitMessage)
        {
            CodeGuard.ArgumentNotNull(task, nameof(task));
            try
            {
                lock (_setContentSyncRoot)
                {
                    ViewModel.Content = awaitMessage;
                    ViewModel.IsVisible = true;
                }
                // Continuation may run off the caller's context, so the finally block can execute
                // on a pool thread.
                await task.ConfigureAwait(false);
            }
            finally
            {
                // On a fault, the await has already rethrown. The banner is updated here, and the
                // exception still reaches the caller.
                if (task.IsFaulted)
                {
                    (string title, string message) = _messageWindowService.GetExceptionInfos(task.Exception);

                    lock (_setContentSyncRoot)
                    {
                        ViewModel.Content = title;
                        ViewModel.MessageBoxIcon = MessageBoxIcon.Error;
                        ViewModel.ToolTipContent = message;
                        ViewModel.IsVisible = true;
                    }
                }
                else
                {
                    lock (_setContentSyncRoot)
                    {
                        ViewModel.IsVisible = false;
                    }
                }
            }
        }

        public void Hide()
        {
            ViewModel.IsVisible = false;
        }

        public void SetError(string error)
        {
            SetContent(error, MessageBoxIcon.Error);
        }

        public void SetInformation(string information)
        {
            SetContent(information, MessageBoxIcon.Information);
        }

        public void SetWarning(string warning)
        {
            SetContent(warning, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// new Uri requires an absolute, well-formed URL and throws otherwise. The label defaults
        /// to empty.
        /// </summary>
        public void SetHelpLink(string url, string urlLabel = "")
        {
            lock (_setContentSyncRoot)
            {
                ViewModel.Uri = new Uri(url);
                ViewModel.UriLabel = urlLabel;
            }
        }

        protected override AccountStatusViewModel CreateViewModel()
        {
            return new AccountStatusViewModel
            {
                OpenUriCommand = new NavigateToUrlCommand()
            };
        }

        /// <summary>
        /// A null or blank message is ignored and leaves the current content, icon and visibility
        /// unchanged.
        /// </summary>
        private void SetContent(string message, MessageBoxIcon messageBoxIcon)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                return;
            }

            lock (_setContentSyncRoot)
            {
                ViewModel.Content = message;
                ViewModel.MessageBoxIcon = messageBoxIcon;
                ViewModel.IsVisible = true;
            }
        }
    }
}
