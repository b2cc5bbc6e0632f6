/*
 * A request as an interceptor sees it: body, address and method can be replaced, headers are
 * reachable, and an IDeferall can be obtained.
 */
using System;
using System.IO;

namespace CYLATRO.Wawi.Style.Controls.Browser;

public interface IBrowserRequestInterceptor
{
    Stream Content { get; set; }
    Uri Uri { get; set; }
    string Method { get; set; }
    IBrowserRequestHeadersInterceptor Headers { get; }
    IDeferall GetDeferall();
}
