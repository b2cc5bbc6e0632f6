/*
 * Declares the read-only metadata of a single statistics filter: its Name, Beschreibung and
 * StatistikfilterTyp, and the BenutzerRecht list the filter requires.
 */
namespace CYLATRO.Statistik.Oeffentlich.Bausteine.Filter
{
    using System.Collections.Generic;
    using CYLATRO.Statistik.Logik.Filter;
    using CYLATRO.Data.Contracts.TransferObjects.Authorization;

    /// <summary>
    /// Die Basis für einen einzelnen Filter.
    /// </summary>
    public interface IBausteinStatistikFilter
    {
        string Name { get; }
        string Beschreibung { get; }
        StatistikfilterTyp Filtertyp { get; }
        IReadOnlyList<BenutzerRecht> BenoetigteRechte { get; }
    }
}
