namespace CYLATRO.Wawi.Contracts.Windows.MessageBox;

/// <summary>
/// A message of a validation, shown in a message box; with an auto hide key the user can hide it
/// for the future.
/// </summary>
public interface IValidationMessage
{
    string Title { get; }

    string Message { get; }

    string AutoHideKey { get; }
}
