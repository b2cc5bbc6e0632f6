/*
 * Exposes one WebView2 resource request to interceptors: reads and writes of Content, Uri and
 * Method go straight to the underlying request, headers go through a HeaderWrapper, and
 * GetDeferall lets the handler delay the response.
 */
using System;
using System.IO;
using CYLATRO.Shared.Extensions;
using Microsoft.Web.WebView2.Core;

namespace CYLATRO.Wawi.Style.Controls.Browser
{
    internal class RequestInterceptor : IBrowserRequestInterceptor
    {
        private readonly CoreWebView2WebResourceRequestedEventArgs _args;

        public RequestInterceptor(CoreWebView2WebResourceRequestedEventArgs args)
        {
            CodeGuard.ArgumentNotNull(args, "args");

            _args = args;
            // Created once, so every read of Headers returns the same wrapper.
            Headers = new HeaderWrapper(args.Request.Headers);
        }

        public IBrowserRequestHeadersInterceptor Headers { get; }

        public Stream Content
        {
            set
            {
                _args.Request.Content = value;
            }

            get { return _args.Request.Content; }
        }

        public Uri Uri
        {
            get
            {
                if (_args.Request.Uri == null)
                {
                    return null;
                }

                // A new Uri is parsed on every read, so changes made through the setter are always
                // reflected.
                return new Uri(_args.Request.Uri);
            }
            set
            {
                _args.Request.Uri = value.ToString();
            }
        }

        public string Method
        {
            set
            {
                _args.Request.Method = value;
            }
            get
            {
                return _args.Request.Method;
            }
        }

        public IDeferall GetDeferall()
        {
            // Each call requests a separate deferral from the event args.
            return new Deferall(_args.GetDeferral());
        }
    }
}
