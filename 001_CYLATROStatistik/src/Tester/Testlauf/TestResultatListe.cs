/*
 * Collects the results of each test case, keyed by the test case, and renders them as an HTML
 * report through LogWriter.
 */
using CYLATRO.Statistik.Tester.Ausgabe;
using CYLATRO.Statistik.Tester.Testfaelle;

namespace CYLATRO.Statistik.Tester.Testlauf;

public class TestResultatListe {
    private readonly Dictionary<ITestfall, List<TestResultat>> _testfallLogs = new();

    public Dictionary<ITestfall, List<TestResultat>> TestfallLogs => _testfallLogs;

    public void AddTestResultate(ITestfall testfall, List<TestResultat> testresultate)
    {
        // The lock serialises concurrent writers; a second call for the same test case replaces
        // its earlier list.
        lock (_testfallLogs) _testfallLogs[testfall] = testresultate;
    }

    public string ErzeugeHtmlText()
        => LogWriter.ErzeugeHtmlBericht(this);
}
