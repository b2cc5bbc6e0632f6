namespace CYLATRO.Statistik.Oeffentlich.Models;

/// <summary>
/// Sortieroptionen
/// </summary>
public enum SortierungsTyp
{
    /// <summary>
    /// Keine Einschränkung
    /// </summary>
    KeineEinschraenkung = 0,

    /// <summary>
    /// Top X
    /// </summary>
    Top = 100,

    /// <summary>
    /// Flop X
    /// </summary>
    Flop = 200
}
