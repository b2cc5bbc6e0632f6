/*
 * Holds the display state of one account status entry: text, icon, tooltip, an optional link with
 * its label, and visibility. Every setter goes through the base class's SetField and is internal,
 * so only code in this assembly fills the values a view reads.
 */
#nullable enable
using System;
using System.Windows.Input;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.AccountStatus;

internal class AccountStatusViewModel : DeprecatedViewModelBase
{
    /// <summary>
    /// The null! initialiser only satisfies nullable checking; the command stays null until
    /// assembly code assigns it.
    /// </summary>
    public ICommand OpenUriCommand { get; internal set; } = null!;

    private string? _content;

    public string? Content
    {
        get => _content;
        internal set => SetField(ref _content, value);
    }

    private bool _isVisible;

    public bool IsVisible
    {
        get => _isVisible;
        internal set => SetField(ref _isVisible, value);
    }

    private MessageBoxIcon _messageBoxIcon;

    public MessageBoxIcon MessageBoxIcon
    {
        get => _messageBoxIcon;
        internal set => SetField(ref _messageBoxIcon, value);
    }

    private object? _toolTipContent;

    public object? ToolTipContent
    {
        get => _toolTipContent;
        internal set => SetField(ref _toolTipContent, value);
    }

    private Uri? _uri;

    public Uri? Uri
    {
        get => _uri;
        internal set => SetField(ref _uri, value);
    }

    private string? _uriLabel;

    public string? UriLabel
    {
        get => _uriLabel;
        internal set => SetField(ref _uriLabel, value);
    }
}

/// <summary>
/// Adds no members and reuses every status property of its base under its own type.
/// </summary>
internal sealed class AccountTaskStatusViewModel : AccountStatusViewModel
{
}
