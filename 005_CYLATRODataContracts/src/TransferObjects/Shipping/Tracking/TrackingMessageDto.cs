using System;
using System.ComponentModel;

// ReSharper disable RedundantDefaultMemberInitializer

namespace CYLATRO.Data.Contracts.TransferObjects.Shipping.Tracking
{
    /// <summary>
    /// Datenklasse für eine Tracking-Nachricht
    /// </summary>
    public class TrackingMessageDto
    {
        #region Propeties

        /// <summary>
        ///     Id der Nachricht auf dem Tracking-Server
        /// </summary>
        public int MessageServerId { get; set; } = 0;

        /// <summary>
        ///     Id des Pakets auf dem Tracking-Server
        /// </summary>
        public int PackageServerId { get; set; } = 0;

        /// <summary>
        ///     Von CYLATRO vergebener Code der Meldung
        /// </summary>
        public string Code { get; set; } = null;

        /// <summary>
        ///     Status der Meldung
        /// </summary>
        public TrackingMessageStatus Status { get; set; } = 0;

        /// <summary>
        ///     Datum und Uhrzeit der Meldung
        /// </summary>
        public DateTime TimeStamp { get; set; } = DateTime.MinValue;

        /// <summary>
        ///     Ursprung der Meldung
        /// </summary>
        public TrackingMessageSource Source { get; set; } = 0;

        /// <summary>
        ///     Vollständiger lokalisierter Text der Meldung vom Versanddienstleister (oder Fehlermeldung vom Tracking-Server)
        /// </summary>
        public string Content { get; set; } = null;

        /// <summary>
        ///     Abgekürzter lokalisierter Text der Meldung vom Versanddienstleister
        /// </summary>
        public string ContentShort { get; set; } = null;

        #endregion
    }

    /// <summary>
    /// Mögliche Quellen einer Tracking-Nachricht
    /// </summary>
    public enum TrackingMessageSource
    {
        /// <summary>
        /// Nachricht vom Tracking-Server
        /// </summary>
        [Description("CYLATRO-Track&Trace")]
        CylatroTrackAndTrace = 0,
        /// <summary>
        /// Nachricht vom Versanddienstleister
        /// </summary>
        [Description("Dienstleister")]
        Provider = 1
    }

    /// <summary>
    /// Mögliche Status einer Tracking-Nachricht
    /// </summary>
    public enum TrackingMessageStatus
    {
        /// <summary>
        /// No explicit values are given, so the members are numbered 0 to 4 in this order, and the
        /// default Status = 0 in TrackingMessageDto is Debug. Inserting or reordering members
        /// changes the number that every stored or transmitted status maps to.
        /// </summary>
        Debug,
        Info,
        Warning,
        Error,
        /// <summary>
        /// Fatal is 4, the highest value. A member added after it gets 5 without shifting the
        /// others.
        /// </summary>
        Fatal
    }
}
