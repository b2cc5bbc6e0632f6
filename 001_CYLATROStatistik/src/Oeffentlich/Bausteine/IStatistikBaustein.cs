using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;

namespace CYLATRO.Statistik.Oeffentlich.Bausteine;

/// <summary>
/// Basis für Suchanfragen für Statistiken
/// </summary>
public interface IStatistikBaustein
{
    /// <summary>
    /// Name des Bausteins
    /// </summary>
    string Name { get; }

    /// <summary>
    /// Benötigte Rechte
    /// </summary>
    IReadOnlyList<BenutzerRecht> BenoetigteRechte { get; }
}
