/*
 * Runs the Amazon seller sign-up as an ordered list of asynchronous steps: checking requirements,
 * the authorize dialog, the web sign-up, fetching sellers and the import dialog. The instance
 * built by the public constructor serves as a template, and CreateContext produces a ready context
 * that shares its services and adds an account factory, an optional account and the steps to skip.
 * Start awaits the steps one after another and stops at the first that returns Cancel. Steps hand
 * data to later steps through private fields: the OAuth token, the seller name and marketplace id,
 * and the seller list in SignUpResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CYLATRO.Framework.Core.OAuth;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Style.Controls.Browser;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon.SignUp;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp.Authorize;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp.ImportSeller;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp.WebSignUp;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp
{
    internal sealed class AmazonSignUpContext
    {
        private readonly IDialogWindowService _dialogWindowService;
        private readonly IAmazonAccountService _amazonAccountService;
        private readonly IMessageWindowService _messageWindowService;
        private readonly AmazonMessageWindowService _amazonMessageWindowService;

        /// <summary>
        /// Set per context by InitContext; the factory is enumerated by the import step to find
        /// sellers that already have an active account.
        /// </summary>
        private IAmazonAccountFactory _amazonAccountFactory;
        private IAmazonAccount _amazonAccount;

        /// <summary>
        /// Filled by the authorize step and read by the web sign-up and import steps, so they stay
        /// null when the authorize step is excluded.
        /// </summary>
        private string _sellerName;
        private string _marketplaceId;
        /// <summary>
        /// Stored by the requirements check and used by both service calls that follow it.
        /// </summary>
        private IOAuthToken _oauthToken;

        /// <summary>
        /// Only InitContext sets this to true, so a context from the public constructor cannot be
        /// started.
        /// </summary>
        private bool _isInitalized;

        private delegate Task<DialogResult> stepDelegate();

        private List<stepDelegate> _steps;

        /// <summary>
        /// Leaves the context uninitialized; call CreateContext on this instance to obtain one that
        /// Start accepts.
        /// </summary>
        public AmazonSignUpContext(
            IDialogWindowService dialogWindowService,
            IAmazonAccountService amazonAccountService,
            IMessageWindowService messageWindowService,
            AmazonMessageWindowService amazonMessageWindowService)
        {
            _dialogWindowService = dialogWindowService;
            _amazonAccountService = amazonAccountService;
            _messageWindowService = messageWindowService;

            _isInitalized = false;
            _amazonMessageWindowService = amazonMessageWindowService;
        }

        /// <summary>
        /// Chains to the public constructor first so the services are assigned before InitContext
        /// builds the step list.
        /// </summary>
        private AmazonSignUpContext(
            IDialogWindowService dialogWindowService,
            IAmazonAccountService amazonAccountService,
            IMessageWindowService messageWindowService,
            AmazonMessageWindowService amazonMessageWindowService,
            IAmazonAccountFactory amazonAccountFactory = null,
            DialogStep excludedSteps = DialogStep.None,
            IAmazonAccount amazonAccount = null) : this(
                dialogWindowService,
                amazonAccountService,
                messageWindowService,
                amazonMessageWindowService)
        {
            InitContext(amazonAccountFactory, excludedSteps, amazonAccount);
        }

        public AmazonSignUpContext CreateContext(
            IAmazonAccountFactory amazonAccountFactory = null,
            DialogStep excludedSteps = DialogStep.None,
            IAmazonAccount amazonAccount = null)
        {
            return new AmazonSignUpContext(
                _dialogWindowService,
                _amazonAccountService,
                _messageWindowService,
                _amazonMessageWindowService,
                amazonAccountFactory,
                excludedSteps,
                amazonAccount);
        }

        /// <summary>
        /// Throws for an invalid exclusion set, clears the per-run results, then builds the step
        /// list in a fixed order that later steps depend on.
        /// </summary>
        private void InitContext(
            IAmazonAccountFactory amazonAccountFactory = null,
            DialogStep excludedSteps = DialogStep.None,
            IAmazonAccount amazonAccount = null)
        {
            if (!AreExcludedStepsValid(excludedSteps))
            {
                throw new Exception("Ungültige kombination von excludedSteps");
            }

            _amazonAccount = amazonAccount;
            _amazonAccountFactory = amazonAccountFactory;
            _sellerName = null;
            _marketplaceId = null;
            _oauthToken = null;
            SignUpResult = null;
            _steps = new List<stepDelegate>();

            // Order matters: the web step needs the token and the seller name and marketplace id
            // gathered before it, and the import step filters SignUpResult produced by GetSeller.
            AddStep(DialogStep.CheckRequirements, excludedSteps);
            AddStep(DialogStep.AuthorizeDialog, excludedSteps);
            AddStep(DialogStep.WebBrowserDialog, excludedSteps);
            AddStep(DialogStep.GetSeller, excludedSteps);
            AddStep(DialogStep.ImportSellerDialog, excludedSteps);

            _isInitalized = true;
        }

        /// <summary>
        /// Returns Cancel as soon as any step cancels, skipping the remaining steps; OK only after
        /// every remaining step has run without cancelling.
        /// </summary>
        public async Task<DialogResult> Start()
        {
            if (!_isInitalized)
            {
                throw new Exception("SignUpContext not yet initialized");
            }

            foreach (var step in _steps)
            {
                if (await step() == DialogResult.Cancel)
                {
                    return DialogResult.Cancel;
                }
            }

            return DialogResult.OK;
        }

        /// <summary>
        /// Skips a step whose flag is set in excludedSteps. For example, excluding AuthorizeDialog
        /// and WebBrowserDialog leaves CheckRequirements, GetSeller and ImportSellerDialog.
        /// </summary>
        private void AddStep(DialogStep dialogStep, DialogStep excludedSteps)
        {
            if (excludedSteps.HasFlag(dialogStep))
            {
                return;
            }

            switch (dialogStep)
            {
                case DialogStep.CheckRequirements:
                    _steps.Add(CheckReqiurements);
                    break;
                case DialogStep.AuthorizeDialog:
                    _steps.Add(ShowAuthorizeDialog);
                    break;
                case DialogStep.WebBrowserDialog:
                    _steps.Add(ShowWebBrowserDialog);
                    break;
                case DialogStep.GetSeller:
                    _steps.Add(GetSeller);
                    break;
                case DialogStep.ImportSellerDialog:
                    _steps.Add(ShowImportSellerDialog);
                    break;
            }

        }

        /// <summary>
        /// CheckRequirements may never be excluded. Excluding GetSeller requires also excluding
        /// ImportSellerDialog, because the import step reads SignUpResult. Excluding
        /// AuthorizeDialog requires also excluding WebBrowserDialog, which needs the seller name
        /// and marketplace id from the authorize step. Excluding only ImportSellerDialog is allowed
        /// and leaves the full seller list in SignUpResult. For example, GetSeller alone returns
        /// false.
        /// </summary>
        private static bool AreExcludedStepsValid(DialogStep exludedSteps)
        {
            if (exludedSteps.HasFlag(DialogStep.CheckRequirements))
            {
                return false;
            }

            if (exludedSteps.HasFlag(DialogStep.GetSeller))
            {
                if (!exludedSteps.HasFlag(DialogStep.ImportSellerDialog))
                {
                    return false;
                }
            }

            if (exludedSteps.HasFlag(DialogStep.AuthorizeDialog))
            {
                if (!exludedSteps.HasFlag(DialogStep.WebBrowserDialog))
                {
                    return false;
                }
            }

            return true;
        }

        private async Task<DialogResult> CheckReqiurements()
        {
            var result = await _amazonAccountService.CheckAuthorizeRequirements();

            if (!result.IsSuccess)
            {
                var message = VerkaufswegeResources.Amazon_SignUp_MissingOauthToken;

                // An Invalid result code selects the invalid-token text; any other failing code
                // keeps the missing-token text.
                if (result.Content.Code == CheckRequirementsContent.ResultCode.Invalid)
                {
                    message = VerkaufswegeResources.Amazon_SignUp_InvalidOauthToken;
                }

                _messageWindowService.ShowMessage(
                    message,
                    string.Empty,
                    MessageBoxButton.OK,
                    MessageBoxIcon.Exclamation);

                return DialogResult.Cancel;
            }

            // Kept for the web sign-up and GetSeller steps; without it those service calls receive
            // null.
            _oauthToken = result.Content.OauthToken;

            return DialogResult.OK;
        }

        /// <summary>
        /// Shows a modal dialog synchronously and wraps the outcome in a completed task. Only the
        /// AuthorizeCommand result continues the flow, and any other dialog result cancels the
        /// sign-up.
        /// </summary>
        private Task<DialogResult> ShowAuthorizeDialog()
        {
            using (var authorizeDialogController = this.GetDependencyResolver().GetInstance<AuthorizeDialogController>())
            {
                authorizeDialogController.SetData(_amazonAccount);

                if (_dialogWindowService.ShowDialog(authorizeDialogController, authorizeDialogController.DefaultWindowSettings) == authorizeDialogController.AuthorizeCommand)
                {
                    (_sellerName, _marketplaceId) = authorizeDialogController.GetResultData();

                    return Task.FromResult(DialogResult.OK);
                }

                return Task.FromResult(DialogResult.Cancel);
            }
        }

        /// <summary>
        /// Requests the seller authentication URL with the data from the earlier steps, then shows
        /// it in an embedded browser dialog.
        /// </summary>
        private async Task<DialogResult> ShowWebBrowserDialog()
        {
            var result = await _amazonAccountService.GetSellerAuthenticationAsync(_sellerName, _marketplaceId, _oauthToken);

            if (!result.IsSuccess)
            {
                _messageWindowService.ShowMessage(
                    VerkaufswegeResources.Amazon_AuthorizeView_Error_RequestAuthorizeUrl,
                    string.Empty,
                    MessageBoxButton.OK,
                    MessageBoxIcon.Error);

                return DialogResult.Cancel;
            }

            // Without WebView2 the user gets a message carrying the URL and the flow still returns
            // OK, moving on to GetSeller.
            if(!BrowserControl.GetWebView2Available())
            {
                _amazonMessageWindowService.ShowNewEdgeVersionMessage(result.Content.RequestUrl);

                return DialogResult.OK;
            }

            using (var webSignUpDialogController = this.GetDependencyResolver().GetInstance<WebSignUpDialogController>())
            {
                webSignUpDialogController.SetData(result.Content.RequestUrl);
                // The dialog's result is ignored, so closing the browser dialog never cancels the
                // sign-up.
                _dialogWindowService.ShowDialog(webSignUpDialogController, webSignUpDialogController.DefaultWindowSettings);
            }

            return DialogResult.OK;
        }

        /// <summary>
        /// On failure, only the first error notification is shown, and only when one exists; the
        /// step returns Cancel either way.
        /// </summary>
        private async Task<DialogResult> GetSeller()
        {
            var result = await _amazonAccountService.GetSellerAsync(_oauthToken);

            if (result.IsSuccess)
            {
                SignUpResult = result.Content.SellerList;
                return DialogResult.OK;
            }

            if (result.Notifications.Error.Any())
            {
                var message = result.Notifications.Error.First().Message;

                _messageWindowService.ShowMessage(
                    string.Format(VerkaufswegeResources.Amazon_SignUp_Error_ImportSeller_Message, message),
                    VerkaufswegeResources.Amazon_SignUp_Error_ImportSeller_Title,
                    MessageBoxButton.OK,
                    MessageBoxIcon.Error);
            }

            return DialogResult.Cancel;
        }

        /// <summary>
        /// Keeps only sellers with no active account in the factory whose SellerId equals the
        /// seller's Merchant. For example, with sellers A and B and an active account for A, only B
        /// is offered.
        /// </summary>
        private Task<DialogResult> ShowImportSellerDialog()
        {
            var sellerList = SignUpResult
                .Where(seller => !_amazonAccountFactory.Any(
                    account => account.IsActive && account.SellerId == seller.Merchant))
                .ToList();

            // When every fetched seller already has an active account, the user is told so and the
            // sign-up ends with Cancel.
            if (!sellerList.Any())
            {
                _messageWindowService.ShowMessage(
                    VerkaufswegeResources.Amazon_SignUp_Info_ImportSellerEmpty,
                    string.Empty,
                    MessageBoxButton.OK,
                    MessageBoxIcon.Exclamation);

                return Task.FromResult(DialogResult.Cancel);
            }

            using (var importSellerDialogController = this.GetDependencyResolver().GetInstance<ImportSellerDialogController>())
            {
                importSellerDialogController.SetData(sellerList, _sellerName);

                // Only the CancelCommand result cancels; any other way the dialog closes accepts
                // its selection.
                if (_dialogWindowService.ShowDialog(importSellerDialogController, importSellerDialogController.DefaultWindowSettings) == importSellerDialogController.CancelCommand)
                {
                    return Task.FromResult(DialogResult.Cancel);
                }

                // Replaces the fetched list with the dialog's result, so after a completed run
                // SignUpResult holds the dialog's result rather than the full list.
                SignUpResult = importSellerDialogController.GetResultData();

                return Task.FromResult(DialogResult.OK);
            }
        }

        /// <summary>
        /// Reset to null by InitContext, set by GetSeller and then replaced by the import dialog's
        /// result when that step runs.
        /// </summary>
        public IList<AmazonSeller> SignUpResult { get; private set; }
    }
}
