/*
 * Collects the outcome of migrating one template: successes, failures and notes, each grouped by
 * category, plus before/after values per setting. Each Fuege...Hinzu method writes both to its own
 * category map and to the shared _verlauf list, so the history keeps the exact call order across
 * all three kinds. ErzeugeBericht renders that history first and the recorded before/after values
 * after it. Any recorded failure marks the report as holding non-critical errors.
 */
namespace CYLATRO.Statistik.Logik.Migration;

public class Migrationsbericht
{
    /// <summary>
    /// Keyed by setting name; one setting can gather several before/after entries, kept in the
    /// order they were added.
    /// </summary>
    private readonly Dictionary<string, List<VorherNachherWert>> _einstellungen = [];
    private readonly Dictionary<string, List<string>>            _erfolge       = [];
    private readonly Dictionary<string, List<string>>            _info          = [];

    private readonly Dictionary<string, List<string>> _misserfolge = [];
    private readonly List<string>                     _verlauf     = [];

    public Migrationsbericht(MigrationsVorlageBasisInformationen vorlage)
    {
        // The first history line stamps when the report was created, in local time.
        _verlauf.Add($"Migrationsbericht [{DateTime.Now}]");
        Vorlage = vorlage;
    }

    public MigrationsVorlageBasisInformationen Vorlage { get; }

    /// <summary>
    /// True as soon as one failure has been recorded under any category.
    /// </summary>
    public bool BeinhaltetNichtKritischeFehler => _misserfolge.Any();

    public void FuegeErfolgHinzu(string einordnung, string status)
    {
        // The category list is created on first use, so callers need no setup per category.
        if (!_erfolge.ContainsKey(einordnung))
        {
            _erfolge[einordnung] = [];
        }

        _verlauf.Add("[Erfolgreich] [" + einordnung + "] " + status);
        _erfolge[einordnung].Add(status);
    }

    public void FuegeFehlschlagHinzu(string einordnung, string status)
    {
        if (!_misserfolge.ContainsKey(einordnung))
        {
            _misserfolge[einordnung] = [];
        }

        _verlauf.Add("[Fehlerhaft] [" + einordnung + "] " + status);
        _misserfolge[einordnung].Add(status);
    }

    public void FuegeInfoHinzu(string einordnung, string status)
    {
        if (!_info.ContainsKey(einordnung))
        {
            _info[einordnung] = [];
        }

        _verlauf.Add("[Information] [" + einordnung + "] " + status);
        _info[einordnung].Add(status);
    }

    /// <summary>
    /// Not written to the history; these values only appear in the migrated-values section. A null
    /// steuerelement becomes empty, which selects the single-line format in VorherNachherWert.
    /// </summary>
    public void SetzeVorherNachher(string name, string wertVorher, string wertNachher, string steuerelement = null)
    {
        if (!_einstellungen.ContainsKey(name))
        {
            _einstellungen[name] = [];
        }

        _einstellungen[name]
           .Add(new VorherNachherWert { Steuerelementname = (steuerelement ?? string.Empty), Vorher = wertVorher, Nachher = wertNachher });
    }


    public string ErzeugeBericht()
    {
        List<string> hilfe = [];

        foreach (KeyValuePair<string, List<VorherNachherWert>> einstellung in _einstellungen)
        {
            // The bracketed key is padded to 23 characters, and its entries are joined with no
            // separator. Entries that name a control begin with a newline, so each one lands
            // indented on its own line. For example, "[Farbe]" padded to 23 characters is followed
            // by " [rot] --> [blau]".
            hilfe.Add(("[" + einstellung.Key + "]").PadRight(23) + " " + string.Join(string.Empty, einstellung.Value));
        }

        List<string> anzeige = ["Verlauf"];
        anzeige.AddRange(_verlauf);
        anzeige.Add(string.Empty);
        anzeige.Add(string.Empty);
        anzeige.Add("Migrierte Werte");

        anzeige.AddRange(hilfe);

        return string.Join(Environment.NewLine, anzeige);
    }

    public string ErzeugeDebugBericht()
    {
        return string.Join(Environment.NewLine, ErzeugeBericht());
    }

    private class VorherNachherWert
    {
        public string Steuerelementname { get; set; }

        public string Vorher { get; set; }

        public string Nachher { get; set; }

        public override string ToString()
        {
            // Blank or whitespace values show as "NICHT VORHANDEN". Without a control name the
            // result is "[a] --> [b]". With one, it is a newline, three spaces, then "[name] [a]
            // --> [b]".
            return string.IsNullOrWhiteSpace(Steuerelementname)
                       ? $"[{(string.IsNullOrWhiteSpace(Vorher) ? "NICHT VORHANDEN" : Vorher)}] --> [{(string.IsNullOrWhiteSpace(Nachher) ? "NICHT VORHANDEN" : Nachher)}]"
                       : $"{Environment.NewLine}   [{Steuerelementname}] [{(string.IsNullOrWhiteSpace(Vorher) ? "NICHT VORHANDEN" : Vorher)}] --> [{(string.IsNullOrWhiteSpace(Nachher) ? "NICHT VORHANDEN" : Nachher)}]";
        }
    }
}
