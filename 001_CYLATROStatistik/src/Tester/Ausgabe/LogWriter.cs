/*
 * Turns a test run into an HTML report and can save and open it. For each test case,
 * ErzeugeHtmlBericht writes a heading with its success count and a table with one row per result.
 * A failed result writes its own error text into its cell. SpeicherUndOeffneErgebnis writes the
 * report to a timestamped file in the temp folder and passes the path to Process.Start.
 */
using System.Diagnostics;
using System.IO;
using CYLATRO.Statistik.Tester.Html;
using CYLATRO.Statistik.Tester.Testlauf;

namespace CYLATRO.Statistik.Tester.Ausgabe;

/// <summary>
/// Schreibt die Ergebnisse eines Testlaufes als HTML-Bericht: je Testfall eine Ueberschrift und eine Tabelle.
/// </summary>
public static class LogWriter
{
    public static string ErzeugeHtmlBericht(TestResultatListe resultatListe)
    {
        var text = new StringWriter();
        using (var writer = new HtmlTextWriter(text))
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Html);
            writer.RenderBeginTag(HtmlTextWriterTag.Body);
            foreach (var testfall in resultatListe.TestfallLogs)
            {
                var resultate = testfall.Value;
                writer.RenderBeginTag(HtmlTextWriterTag.H1);
                // A result counts as successful when it has no Ausnahme; for example, three
                // results with one failure give "Name: 2/3 erfolgreich".
                writer.WriteEncodedText($"{testfall.Key.Name}: {resultate.Count(r => r.Ausnahme == null)}/{resultate.Count} erfolgreich");
                writer.RenderEndTag();

                // HtmlTextWriter applies a pending attribute to the next tag it opens, so this
                // border belongs to the table.
                writer.AddAttribute(HtmlTextWriterAttribute.Border, "1");
                writer.RenderBeginTag(HtmlTextWriterTag.Table);
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                foreach (string spalte in new[] { "Vorlage", "Dauer", "Ergebnis", "Info" })
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Th);
                    writer.WriteEncodedText(spalte);
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
                foreach (TestResultat resultat in resultate)
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                    // When a result has no name, the row falls back to the template's description.
                    Zelle(writer, resultat.Name ?? resultat.Vorlage.Beschreibung);
                    // Rounded to whole milliseconds, so 1234.6 ms is shown as "1235 ms".
                    Zelle(writer, $"{resultat.Dauer.TotalMilliseconds:0} ms");
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    if (resultat.Ausnahme == null)
                    {
                        writer.WriteEncodedText("OK");
                    }
                    else
                    {
                        // The error object renders its own message and info lines into the open
                        // cell.
                        resultat.Ausnahme.AddFehlerByHtml(writer);
                    }
                    writer.RenderEndTag();
                    Zelle(writer, resultat.ZusaetzlicheInfo);
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
            // These close body and then html, so the string read below contains a complete
            // document.
            writer.RenderEndTag();
            writer.RenderEndTag();
            return text.ToString();
        }
    }

    /// <summary>
    /// Speichert den Bericht als HTML-Datei im Temp-Ordner und oeffnet sie.
    /// </summary>
    public static void SpeicherUndOeffneErgebnis(string ergebnisHtml)
    {
        // The file name is precise to the second, so a second report written in the same second
        // replaces the first.
        string datei = Path.Combine(Path.GetTempPath(), $"Statistiktest_{DateTime.Now:yyyyMMdd_HHmmss}.html");
        File.WriteAllText(datei, ergebnisHtml);
        Process.Start(datei);
    }

    private static void Zelle(HtmlTextWriter writer, string? text)
    {
        writer.RenderBeginTag(HtmlTextWriterTag.Td);
        writer.WriteEncodedText(text);
        writer.RenderEndTag();
    }
}
