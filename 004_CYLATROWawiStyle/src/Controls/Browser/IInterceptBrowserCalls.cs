/*
 * Extends the browser callback with a hook that is handed a request interceptor.
 */
namespace CYLATRO.Wawi.Style.Controls.Browser;

public interface IInterceptBrowserCalls : IBrowserControlCallback
{
    void Intercept(IBrowserRequestInterceptor requestInterceptor);
}
