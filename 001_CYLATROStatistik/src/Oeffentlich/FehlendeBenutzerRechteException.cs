using System;
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Oeffentlich
{
    /// <summary>
    /// Dem Benutzer fehlen Rechte, um die Vorlage auszuwerten.
    /// </summary>
    public class FehlendeBenutzerRechteException : Exception
    {
        public FehlendeBenutzerRechteException(List<BenutzerRecht> fehlendeRechte, string? vorlagenname)
            : base(string.Format(AuswertungsEinstellungenResources.Error_Fehlenderechte, vorlagenname, string.Join(", ", fehlendeRechte)))
        {
            FehlendeRechte = fehlendeRechte;
        }

        /// <summary>
        /// Die Rechte, die dem Benutzer fehlen
        /// </summary>
        public List<BenutzerRecht> FehlendeRechte { get; }
    }
}
