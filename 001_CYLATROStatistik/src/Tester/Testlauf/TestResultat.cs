/*
 * Holds the outcome of running one test case against one evaluation template: its name, start and
 * end times, extra information and the error, if one was recorded.
 */
using CYLATRO.Statistik.Oeffentlich.Models;
using CYLATRO.Statistik.Tester.Testfaelle;

namespace CYLATRO.Statistik.Tester.Testlauf;

public sealed class TestResultat(ITestfall testfall, StatistikAuswertungsVorlage vorlage) {
    private readonly StatistikAuswertungsVorlage _vorlage = vorlage;
    private readonly ITestfall _testfall = testfall;
    private ITestfallFehler? _ausnahme;
    /// <summary>
    /// Initialised with null! so it has no value until a caller sets ZusaetzlicheInfo.
    /// </summary>
    private string _zusaetzlicheInfo = null!;
    public string Name { get; set; } = null!;
    public DateTime Startzeit { get; set; }
    public DateTime Endzeit { get; set; }

    public string ZusaetzlicheInfo {
        get => _zusaetzlicheInfo;
        set => _zusaetzlicheInfo = value;
    }

    public ITestfallFehler? Ausnahme {
        get => _ausnahme;
        set => _ausnahme = value;
    }

    public StatistikAuswertungsVorlage Vorlage => _vorlage;
    public ITestfall Testfall => _testfall;
    /// <summary>
    /// Derived on every read, e.g. start 10:00:00 and end 10:00:02.5 give 2.5 seconds; it is
    /// negative while Endzeit is still unset and Startzeit is set.
    /// </summary>
    public TimeSpan Dauer => Endzeit - Startzeit;
}
