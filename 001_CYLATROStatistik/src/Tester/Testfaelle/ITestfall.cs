using System.Collections.Generic;
using CYLATRO.Statistik.Oeffentlich.Models;
using CYLATRO.Statistik.Tester.Testlauf;

namespace CYLATRO.Statistik.Tester.Testfaelle;

/// <summary>
/// A test case runs over a whole list of templates and returns a list of results.
/// </summary>
public interface ITestfall
{
    /// <summary>
    /// Name des Testfalles
    /// </summary>
    string Name { get; }

    /// <summary>
    /// Testet eine Auswahl an Auswertungen
    /// </summary>
    /// <param name="vorlagen">Liste an Auswertungen</param>
    List<TestResultat> TestDurchfuehren(List<StatistikAuswertungsVorlage> vorlagen);
}
