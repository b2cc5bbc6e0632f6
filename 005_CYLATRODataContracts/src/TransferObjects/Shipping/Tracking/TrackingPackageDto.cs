using System;

// ReSharper disable RedundantDefaultMemberInitializer

namespace CYLATRO.Data.Contracts.TransferObjects.Shipping.Tracking
{
    /// <summary>
    /// Datenklasse für Tracking-Package
    /// </summary>
    public class TrackingPackageDto
    {
        #region Propeties

        /// <summary>
        ///     Primärschlüssel zur Datenbank.
        /// </summary>
        public int kPackage { get; set; }

        /// <summary>
        ///     Id des Pakets auf dem Tracking-Server
        /// </summary>
        public int PackageServerId { get; set; } = 0;

        /// <summary>
        ///     Tracking-ID des Anbieters
        /// </summary>
        public string TrackingId { get; set; } = null;

        /// <summary>
        /// Versanddienstleister
        /// </summary>
        public TrackingServiceProvider ServiceProvider { get; set; } = 0;

        /// <summary>
        ///     ZPIntISO3166-Code des Absenders
        /// </summary>
        public string ShipperCountryIso { get; set; } = null;

        /// <summary>
        ///     ZPIntISO3166-Code des Empfängers
        /// </summary>
        public string ReceiverCountryIso { get; set; } = null;

        /// <summary>
        /// Postleitzahl des Empfängers
        /// </summary>
        public string ReceiverZipCode {get; set;}

        /// <summary>
        ///     Datum und Uhrzeit der letzten Abfrage des Paketstatus
        /// </summary>
        public DateTime NextUpdateDate { get; set; } = DateTime.MinValue;

        /// <summary>
        ///     Datum und Uhrzeit der Registrierung für Statusaktualisierungen
        /// </summary>
        public DateTime RegisteredAt { get; set; } = DateTime.MinValue;

        #endregion
    }
}
