using System;
using System.Collections.Generic;
using CYLATRO.Statistik.Tester.Html;

namespace CYLATRO.Statistik.Tester.Testfaelle;

/// <summary>
/// One failure during a test run, holding the causing exception plus extra detail lines that it
/// writes into the HTML report.
/// </summary>
public interface ITestfallFehler
{
    /// <summary>
    /// Exception, welches diesen Fehler erzeugt hat.
    /// </summary>
    Exception Exception { get; }

    /// <summary>
    /// Informationen, welche die Exception genau beschreibt
    /// </summary>
    List<string> Infos { get; }

    /// <summary>
    /// Erzeugt HTML, welches beschreibt, dass es einen Fehler gegeben hat
    /// </summary>
    void AddFehlerByHtml(HtmlTextWriter writer);
}
