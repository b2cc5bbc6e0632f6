using log4net;

namespace cylatroDatabase.classes.cylatroDBClasses;

/// <summary>
/// The program's log of what users did and what went wrong.
/// </summary>
public class cylatroLog : cylatroLogBase
{
    private static readonly ILog Logger = LogManager.GetLogger(typeof(cylatroLog));

    /// <summary>Writes an entry of the given kind for the process; <paramref name="key"/> names the object it concerns (0: none).</summary>
    public static void Log(string message, Typ typ, Vorgang vorgang, int key)
    {
        var text = $"{vorgang} ({key}): {message}";
        switch (typ)
        {
            case Typ.Fehler:
                Logger.Error(text);
                break;
            case Typ.Warnung:
                Logger.Warn(text);
                break;
            case Typ.Info:
                Logger.Info(text);
                break;
            default:
                Logger.Debug(text);
                break;
        }
    }

    /// <summary>Writes an entry of the given kind for the process, concerning no object.</summary>
    public static void Log(string message, Typ typ, Vorgang vorgang) => Log(message, typ, vorgang, 0);
}
