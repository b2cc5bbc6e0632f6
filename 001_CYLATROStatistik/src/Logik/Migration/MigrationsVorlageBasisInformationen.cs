/*
 * Holds the basic information of a migration template: name, description, user and evaluation-type
 * ids, a filter map, a chart-element map and grouping, fan-out and time-range names. Import and
 * Export convert it to and from JSON with Newtonsoft. LesbarerText lays all values out as one text
 * for display. Name and Beschreibung are cut to length only when read, never when set.
 */
using Newtonsoft.Json;

namespace CYLATRO.Statistik.Logik.Migration;

public class MigrationsVorlageBasisInformationen
{
    private string _beschreibung;
    private string _name;

    public string Name
    {
        // The stored value is left whole, and null passes through unchanged. A 150-character name
        // reads back as its first 100 characters. Export serializes through this getter, so the
        // exported JSON carries the shortened name.
        get => _name is not null && _name.Length > 100 ? _name[..100] : _name;
        set => _name = value;
    }

    public string Beschreibung
    {
        // Same rule as Name, but with a limit of 1000 characters.
        get => _beschreibung is not null && _beschreibung.Length > 1000 ? _beschreibung[..1000] : _beschreibung;
        set => _beschreibung = value;
    }

    public int BenutzerId { get; set; }

    public int AuswertungstypId { get; set; }

    public Dictionary<string, string> FilterInformationen { get; set; }

    public string NameAuffaecherung { get; set; }

    public string NameGruppierung { get; set; }

    public string Zeitraum { get; set; }

    public Dictionary<string, string> ChartElemente { get; set; }

    /// <summary>
    /// The setters do no truncation, so a longer imported value is kept in full and is only
    /// shortened when it is read.
    /// </summary>
    public static MigrationsVorlageBasisInformationen Import(string wert)
    {
        MigrationsVorlageBasisInformationen ergebnis = JsonConvert.DeserializeObject<MigrationsVorlageBasisInformationen>(wert);

        return ergebnis;
    }

    public string LesbarerText()
    {
        // The sections are headed by fixed marker lines of ten '#' characters and always appear in
        // this order: basics, controls, chart elements, end.
        List<KeyValuePair<string, string>> anzeige = new()
                                                     {
                                                             NameWert("Beginn", new string('#', 10)),
                                                             NameWert("Name", Name),
                                                             NameWert("Beschreibung", Beschreibung),
                                                             NameWert("BenutzerId", BenutzerId.ToString()),
                                                             NameWert("AuswertungstypId", AuswertungstypId.ToString()),
                                                             NameWert("NameAuffaecherung", NameAuffaecherung),
                                                             NameWert("NameGruppierung", NameGruppierung),
                                                             NameWert("Zeitraum", Zeitraum),
                                                             NameWert("Steuerelemente", new string('#', 10))
                                                     };

        // A null map yields a placeholder line. An empty but non-null map adds nothing under its
        // heading.
        if (FilterInformationen is null)
        {
            anzeige.Add(NameWert("Keine Steuerelemente vorhanden", string.Empty));
        }
        else
        {
            anzeige.AddRange(FilterInformationen);
        }

        anzeige.Add(NameWert("ChartElemente", new string('#', 10)));

        if (ChartElemente is null)
        {
            anzeige.Add(NameWert("Keine Elemente vorhanden", string.Empty));
        }
        else
        {
            anzeige.AddRange(ChartElemente);
        }

        anzeige.Add(NameWert("Ende", new string('#', 10)));


        // Each pair becomes "[Key] --> [Value]", and a null value gives empty brackets; for
        // example, Name "A" renders as "[Name] --> [A]".
        return string.Join(Environment.NewLine, anzeige.Select(x => $"[{x.Key}] --> [{x.Value}]"));
    }

    public string Export()
    {
        return JsonConvert.SerializeObject(this);
    }

    private KeyValuePair<string, string> NameWert(string name, string wert)
    {
        return new KeyValuePair<string, string>(name, wert);
    }
}
