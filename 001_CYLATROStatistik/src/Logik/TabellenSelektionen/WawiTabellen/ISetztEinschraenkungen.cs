using CYLATRO.Statistik.Logik.Auswertung.Einschraenkungen;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

/// <summary>
/// Stellt eine Schnittstelle für die Einschränkungen einer AuswertungsTabelle bereit
/// </summary>
internal interface ISetztEinschraenkungen
{
    /// <summary>
    /// Gibt alle Einschränkungen welche verwendet werden sollen anhand des Spaltenselektionen Feldern zurück.
    /// </summary>
    /// <param name="auswahlFeld">Auswahlfeld</param>
    /// <returns></returns>
    List<IAuswertungseinschraenkung> GetEinschraenkungenByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld);
}
