using System;

namespace CYLATRO.Data.Contracts.TransferObjects.Shipping.Tracking
{
    /// <summary>
    /// Datenklasse für einen CYLATRO-Track&Trace-Log-Eintrag.
    /// </summary>
    public class TrackingLogDto
    {
        /// <summary>
        ///     Zeitpunkt der Logmeldung
        /// </summary>
        public DateTime DateTime { get; set; }

        /// <summary>
        ///     Nachricht
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        ///     Stacktrace (ggf. 2. Teil der Nachricht)
        /// </summary>
        public string StackTrace { get; set; }
    }
}
