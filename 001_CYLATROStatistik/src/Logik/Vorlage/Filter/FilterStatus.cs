namespace CYLATRO.Statistik.Logik.Vorlage.Filter;

/// <summary>
/// Ignorieren is 0, so a default value leaves the filter without effect.
/// </summary>
public enum FilterStatus
{
    /// <summary>
    /// Zeigt den Ignoriert-Status im Filter.
    /// </summary>
    Ignorieren = 0,

    /// <summary>
    /// Zeigt den Einschließen-Status im Filter.
    /// </summary>
    Einschliessen = 10,

    /// <summary>
    /// Zeigt den Ausschließen-Status im Filter.
    /// </summary>
    Ausschliessen = 20
}
