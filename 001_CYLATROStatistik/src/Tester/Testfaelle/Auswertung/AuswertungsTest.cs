/*
 * Test case that evaluates each given template in order and records the start time, end time and
 * outcome of each one. A success notes the result's description and its row and column counts. Any
 * exception becomes the result's error, with the template's export string appended so the failing
 * template can be reproduced; if that export also fails, a note on why is appended instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Statistik.Logik.Auswertung;
using CYLATRO.Statistik.Oeffentlich.Models;
using CYLATRO.Statistik.Tester.Testlauf;

namespace CYLATRO.Statistik.Tester.Testfaelle.Auswertung;

/// <summary>
/// Wertet jede Vorlage aus; ein Fehler der Auswertung ist ein Fehler des Testfalles.
/// </summary>
public sealed class AuswertungsTest : ITestfall
{
    public string Name => "Auswertung";

    public List<TestResultat> TestDurchfuehren(List<StatistikAuswertungsVorlage> vorlagen)
        => vorlagen.Select(Teste).ToList();

    private TestResultat Teste(StatistikAuswertungsVorlage vorlage)
    {
        var resultat = new TestResultat(this, vorlage) { Name = vorlage.Name, Startzeit = DateTime.Now };
        try
        {
            var ergebnis = AuswertungsVorlageFactory.StarteAuswertung(vorlage, vorlage.Name);
            // For example, a result with 12 rows and 3 columns gives "Beschreibung: 12 Zeilen, 3
            // Spalten".
            resultat.ZusaetzlicheInfo = $"{ergebnis.Beschreibung}: {ergebnis.Rows.Count} Zeilen, {ergebnis.Columns.Count()} Spalten";
        }
        catch (Exception e)
        {
            var fehler = new Testfallfehler(e);
            resultat.Ausnahme = fehler;
            // The export runs in its own try so that a failing export cannot replace the
            // evaluation error already recorded.
            try
            {
                fehler.Infos.Add(vorlage.ErzeugeExportString());
            }
            catch (Exception exportFehler)
            {
                fehler.Infos.Add($"Kein Export: {exportFehler.GetType().Name}: {exportFehler.Message}");
            }
        }
        // Set on both paths, so the duration also covers failed evaluations.
        resultat.Endzeit = DateTime.Now;
        return resultat;
    }
}
