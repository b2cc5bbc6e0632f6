using System;
using System.Collections.Generic;
using CYLATRO.Statistik.Tester.Html;

namespace CYLATRO.Statistik.Tester.Testfaelle;

/// <summary>
/// Ein Fehler eines Testfalles: die Exception und Zeilen, die sie genauer beschreiben.
/// </summary>
public sealed class Testfallfehler(Exception exception, params string[] infos) : ITestfallFehler
{
    public Exception Exception { get; } = exception;

    public List<string> Infos { get; } = [..infos];

    public void AddFehlerByHtml(HtmlTextWriter writer)
    {
        writer.WriteEncodedText($"{Exception.GetType().Name}: {Exception.Message}");
        foreach (string info in Infos)
        {
            writer.WriteBreak();
            writer.WriteEncodedText(info);
        }
    }
}
