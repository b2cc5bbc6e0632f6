namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen;

/// <summary>
/// Series-count condition for a chart setting; the values overlap, since one series satisfies both
/// Eins and EinsUndGroesser.
/// </summary>
public enum AnzahlSerien
{
    /// <summary>
    /// Eine Serie
    /// </summary>
    Eins = 0,
    /// <summary>
    /// Mehr als eine Serie
    /// </summary>
    GroesserEins = 1,
    /// <summary>
    /// Großer/Gleich einer Serie
    /// </summary>
    EinsUndGroesser = 2,
    /// <summary>
    /// Groeßer/Gleich zwei Serien
    /// </summary>
    ZweiUndGroesser = 3
}
