using CYLATRO.Statistik.Oeffentlich.Bausteine;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.CTE;

/// <summary>
/// Turns a date value into readable text according to the DatePart selection.
/// </summary>
public interface IIdDatumNameMapping
{
    /// <summary>
    /// Gibt den Bausteinauswahltypen zurück.
    /// </summary>
    SpaltenAuswahlTyp AuswahlTyp { get; }

    /// <summary>
    /// Gibt den DatePartAuswahl zurück.
    /// </summary>
    DatePartAuswahl Datepart { get; }

    /// <summary>
    /// Erzeugt ein lesbares Datum.
    /// </summary>
    /// <param name="datum">Datum</param>
    string ErzeugeLesbaresDatum(object datum);
}
