namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

using System.Collections.Generic;

/// <summary>
/// Result container for starting a user session after login
/// </summary>
public interface IStartSessionResult
{
    /// <summary>
    /// Should a session be started?
    /// </summary>
    bool StartSession { get; }

    /// <summary>
    /// List of error messages
    /// </summary>
    IList<string> ErrorMessages { get; }

    /// <summary>
    /// Gets the message
    /// </summary>
    /// <returns>System-Message</returns>
    string GetMessage();

    /// <summary>
    /// Message header
    /// </summary>
    /// <returns>Message header as string</returns>
    string GetMessageTitel();
}
