/*
 * Carries the texts, the optional link and the user's verification choice for the verification
 * dialog. VerificationInfoController fills it in and reads VerificationResult after the dialog
 * returns.
 */
using System;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Contracts.Windows;

namespace CYLATRO.Wawi.Verkaufskanaele.Controls.VerificationInfo;

internal sealed class VerificationInfoViewModel: DeprecatedViewModelBase
{
    #region [  Private Fields  ]

    private bool _verificationResult;

    #endregion

    #region [  Internal Constructors  ]

    internal VerificationInfoViewModel(string message,string verificationMessage,string footer = null)
    {
        Footer = footer;
        Message = message;
        VerificationMessage = verificationMessage;
        // The command that opens the link; the view binds to it next to NavigateUri and
        // NavigateUriText.
        OpenUriCommand = new NavigateToUrlCommand();
    }

    #endregion

    #region [  Public Properties  ]

    public string Footer
    {
        get;
    }

    public string Message
    {
        get;
    }

    public Uri NavigateUri
    {
        get;
        internal set;
    }

    public string NavigateUriText
    {
        get;
        internal set;
    }

    public System.Windows.Input.ICommand OpenUriCommand
    {
        get;
    }

    public string VerificationMessage
    {
        get;
    }

    public bool VerificationResult
    {
        // Only code in this assembly can read the value. The public setter lets the view write the
        // user's choice, which is stored through SetField.
        internal get => _verificationResult;
        set => SetField(ref _verificationResult,value);
    }

    #endregion
}
