/*
 * Enumerates seven HTML tags: page structure, a heading, and table elements.
 */
namespace CYLATRO.Statistik.Tester.Html;

public enum HtmlTextWriterTag
{
    Html = 0,
    Body = 1,
    H1 = 2,
    Table = 3,
    Tr = 4,
    Th = 5,
    Td = 6
}
