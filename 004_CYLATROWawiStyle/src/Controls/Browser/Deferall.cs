/*
 * Wraps a WebView2 deferral as IDeferall so an interceptor can hold a resource request open;
 * Complete resumes the request and disposal releases the deferral.
 */
using Microsoft.Web.WebView2.Core;
using CYLATRO.Shared.Patterns.Disposable;

namespace CYLATRO.Wawi.Style.Controls.Browser
{
    internal class Deferall : DisposableBase, IDeferall
    {
        private readonly CoreWebView2Deferral _innerDeferall;

        public Deferall(CoreWebView2Deferral innerDeferall)
        {
            _innerDeferall = innerDeferall;
        }

        public void Complete()
        {
            _innerDeferall.Complete();
        }

        protected override void DisposeManaged()
        {
            _innerDeferall.Dispose();
        }
    }
}
