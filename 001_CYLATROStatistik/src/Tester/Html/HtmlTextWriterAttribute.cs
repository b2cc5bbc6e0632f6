/*
 * Enumerates HTML attributes for the Tester's HTML output; Border is the only one.
 */
namespace CYLATRO.Statistik.Tester.Html;

public enum HtmlTextWriterAttribute
{
    Border = 0
}
