using System;

namespace CYLATRO.Wawi.Style.Controls.Browser;

/// <summary>
/// Arguments for a <see cref="BridgeObject.WebMessageSentHandler"/>.
/// </summary>
public class WebMessageSentEventHandlerArgs : EventArgs
{
    /// <summary>
    /// Initializes a new instance of the <see cref="WebMessageSentEventHandlerArgs"/> class.
    /// </summary>
    /// <param name="javaScriptToExecute">The javascript to execute.</param>
    public WebMessageSentEventHandlerArgs(string javaScriptToExecute)
    {
        // The script text is fixed when the object is created. ExecutionResult stays null until a
        // handler sets it.
        JavaScriptToExecute = javaScriptToExecute;
    }

    /// <summary>
    /// Gets the javascript content to execute.
    /// </summary>
    public string JavaScriptToExecute { get; }

    /// <summary>
    /// Gets or sets the result of the execution of the javascript content.
    /// </summary>
    public string? ExecutionResult { get; set; }
}
