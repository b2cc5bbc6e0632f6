/*
 * Carries a script from an IBrowserControlCallback to BrowserControl, which runs it in WebView2
 * and writes back the JSON result.
 */
using System;

namespace CYLATRO.Wawi.Style.Controls.Browser
{
    public class WebMessageSendEventArgs : EventArgs
    {
        public WebMessageSendEventArgs(string javaScriptToExecute)
        {
            JavaScriptToExecute = javaScriptToExecute;
        }

        public string JavaScriptToExecute { get; }

        public string ExecutionResult { get; set; }
    }
}
