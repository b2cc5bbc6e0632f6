using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces
{
    /// <summary>
    /// An empty list means no permission is needed.
    /// </summary>
    public interface IIstRechteAbhaengig
    {
        /// <summary>
        /// Gibt alle relevanten Rechte an welche zur nutzung benötigt werden.
        /// </summary>
        IReadOnlyList<BenutzerRecht> BenoetigteRechte { get; }
    }
}
