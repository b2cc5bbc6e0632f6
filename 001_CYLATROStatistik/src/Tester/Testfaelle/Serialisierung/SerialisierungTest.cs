/*
 * Round-trip test case: for each template it exports, loads from the export, and exports again.
 * The two strings must be identical, and a difference is recorded as an error that carries both
 * strings. The first export is always kept as the result's info, and any exception counts as a
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Statistik.Oeffentlich.ExportImport;
using CYLATRO.Statistik.Oeffentlich.Models;
using CYLATRO.Statistik.Tester.Testlauf;

namespace CYLATRO.Statistik.Tester.Testfaelle.Serialisierung;

/// <summary>
/// Exportiert jede Vorlage, laedt sie aus dem Export und exportiert sie erneut; beide Exporte muessen gleich sein.
/// </summary>
public sealed class SerialisierungTest : ITestfall
{
    public string Name => "Serialisierung";

    public List<TestResultat> TestDurchfuehren(List<StatistikAuswertungsVorlage> vorlagen)
        => vorlagen.Select(Teste).ToList();

    private TestResultat Teste(StatistikAuswertungsVorlage vorlage)
    {
        var resultat = new TestResultat(this, vorlage) { Name = vorlage.Name, Startzeit = DateTime.Now };
        try
        {
            string export = vorlage.ErzeugeExportString();
            // The id, name and description are carried over unchanged, so only the exported
            // content can make the two strings differ.
            var geladen = StatistikvorlagenExportImportHandler.LadeAusExportString(export, vorlage.EigeneVorlagenId, vorlage.Name, vorlage.EigeneBeschreibung);
            string erneuterExport = geladen.ErzeugeExportString();
            // Kept even when the comparison fails, so the report always shows what was exported.
            resultat.ZusaetzlicheInfo = export;
            if (export != erneuterExport)
            {
                // Both exports go into the error's info lines, so the report shows them one after
                // the other for comparison.
                resultat.Ausnahme = new Testfallfehler(new InvalidOperationException("Der Export der geladenen Vorlage weicht ab."), export, erneuterExport);
            }
        }
        catch (Exception e)
        {
            resultat.Ausnahme = new Testfallfehler(e);
        }
        resultat.Endzeit = DateTime.Now;
        return resultat;
    }
}
