/*
 * Name-based access to a request's headers: test for, read, set or remove one header.
 */
namespace CYLATRO.Wawi.Style.Controls.Browser;

public interface IBrowserRequestHeadersInterceptor
{
    bool Contains(string name);
    void RemoveHeader(string name);
    void SetHeader(string name, string value);
    string GetHeader(string name);
}
