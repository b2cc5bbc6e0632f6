using CYLATRO.Statistik.Logik.Joins;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

// ReSharper disable once InconsistentNaming
internal interface ISetztJoins
{
    /// <summary>
    /// Gibt alle Joins der jeweiligen Spaltenauswahlfelder zurück.
    /// </summary>
    /// <param name="auswahlFeld">Auswahlfeld</param>
    List<ITabellenJoinModel> GetJoinsByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld);
}
