/*
 * Shows a message box through the extended message window service. The box holds a verification
 * view model, a single OK button and an optional link. The method reports true only when the user
 * pressed OK and VerificationResult is set. The service is cast once in the constructor, and if
 * the injected service does not implement the extended interface, Show returns false without
 * showing anything.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using DevExpress.Mvvm.Native;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Mvvm.Controller;
using CYLATRO.Mvvm.ViewModels;
using MessageBoxButton = CYLATRO.Wawi.Contracts.Windows.MessageBox.MessageBoxButton;

namespace CYLATRO.Wawi.Verkaufskanaele.Controls.VerificationInfo;

internal sealed class VerificationInfoController: ControllerBase
{
    #region [  Private Constants  ]

    private static readonly Type ViewModelType = typeof(VerificationInfoViewModel);

    #endregion

    #region [  Private Read Only Variables ]

    private readonly IExtendedMessageWindowService _messageWindowService;

    #endregion

    #region [  Constructors  ]

    public VerificationInfoController(IMessageWindowService messageWindowService)
    {
        _messageWindowService = messageWindowService as IExtendedMessageWindowService;
    }

    #endregion

    #region [  Public Methods  ]

    public bool Show(string message,string verificationMessage,string footer = null,string url = null,string urlText = null)
    {
        if ( _messageWindowService is null )
        {
            return false;
        };

        VerificationInfoViewModel viewModel = new(message,verificationMessage,footer)
        {
            NavigateUri = string.IsNullOrEmpty(url) ? null : new Uri(url),
            NavigateUriText = urlText,
        };

        DialogCommandViewModel okCommand = new(MessageBoxButton.OK.ToString(),(System.Windows.Input.ICommand)null);

        // The returned command is compared by reference with okCommand. Any other result,
        // including null, gives false whatever VerificationResult holds.
        return _messageWindowService.ShowCustomMessage(viewModel,null,okCommand.Yield().OfType<IDialogCommandViewModel>().ToList(),MessageBoxIcon.None,MessageBoxAutoHideMode.Cancel,new MessageBoxAutoHideKey("VerificationInfoControllerShowHideKey")) == okCommand && viewModel.VerificationResult;
    }

    #endregion
}
