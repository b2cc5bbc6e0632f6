using CYLATRO.Statistik.Logik;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;

/// <summary>
/// Dieses Interface stellt die grundlegenden Elemente einer Statistiktabelle bereit.
/// </summary>
internal interface IStatistikTabelle
{
    /// <summary>
    /// Gibt den Tabellennamen zurück.
    /// </summary>
    string TabellenName { get; }

    /// <summary>
    /// Gibt den Alises zurück.
    /// </summary>
    string AliaseName { get; }

    /// <summary>
    /// Gibt eine Liste von spalten zurück.
    /// </summary>
    /// <returns></returns>
    IReadOnlyList<TabellenSpalteInfo> HoleSpalten();

    /// <summary>
    /// Each filter supplies a condition through GetBedingung.
    /// </summary>
    IList<ITabellenSpaltenFilter> Filter { get; }
}
