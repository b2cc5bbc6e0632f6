using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.Filter;

/// <summary>
/// Overload whose keys are strings and whose names come back keyed by id.
/// </summary>
internal interface IStatistikfilterExtended : IStatistikfilter
{
    /// <summary>
    /// Lädt Namen, die anhand der eindeutigen Ids zugeordnet werden müssen.
    /// </summary>
    /// <param name="keys">Alle Referenzen, die gesucht werden müssen.</param>
    /// <returns></returns>
    Dictionary<string, string> LadeNamen(List<string> keys);
}
