namespace cylatroDatabase.classes.cylatroDBClasses;

/// <summary>
/// The kinds and processes of entries in the program's log.
/// </summary>
public class cylatroLogBase
{
    public enum Typ
    {
        Debug,
        Info,
        Warnung,
        Fehler,
        Verbose,
    }

    public enum Vorgang
    {
        Beschaltung,
        None,
    }
}
