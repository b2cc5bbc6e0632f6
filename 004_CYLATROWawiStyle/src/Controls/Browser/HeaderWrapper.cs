/*
 * Adapts WebView2 request headers to IBrowserRequestHeadersInterceptor, checking arguments with
 * CodeGuard before each call. Empty or null names are rejected, while absent headers are handled
 * without errors.
 */
using CYLATRO.Shared.Extensions;
using Microsoft.Web.WebView2.Core;

namespace CYLATRO.Wawi.Style.Controls.Browser
{
    internal class HeaderWrapper : IBrowserRequestHeadersInterceptor
    {
        private readonly CoreWebView2HttpRequestHeaders _requestHeaders;

        public HeaderWrapper(CoreWebView2HttpRequestHeaders requestHeaders)
        {
            CodeGuard.ArgumentNotNull(requestHeaders, "requestHeaders");

            _requestHeaders = requestHeaders;
        }

        public bool Contains(string name)
        {
            CodeGuard.ArgumentNotNullOrEmpty(name, "name");

            return _requestHeaders.Contains(name);
        }

        public void RemoveHeader(string name)
        {
            CodeGuard.ArgumentNotNullOrEmpty(name, "name");

            // Checking first makes removing an absent header a no-op.
            if (_requestHeaders.Contains(name))
            {
                _requestHeaders.RemoveHeader(name);
            }
        }

        public void SetHeader(string name, string value)
        {
            CodeGuard.ArgumentNotNullOrEmpty(name, "name");
            CodeGuard.ArgumentNotNull(value, "value");

            // A null value is rejected, but an empty string is passed through as the header value.
            _requestHeaders.SetHeader(name, value);
        }

        public string GetHeader(string name)
        {
            CodeGuard.ArgumentNotNullOrEmpty(name, "name");

            // An absent header yields null instead of reaching GetHeader.
            if (!_requestHeaders.Contains(name))
            {
                return null;
            }

            return _requestHeaders.GetHeader(name);
        }
    }
}
