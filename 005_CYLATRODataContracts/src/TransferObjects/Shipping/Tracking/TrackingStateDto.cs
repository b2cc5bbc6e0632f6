using System;

// ReSharper disable RedundantDefaultMemberInitializer

namespace CYLATRO.Data.Contracts.TransferObjects.Shipping.Tracking
{
    /// <summary>
    /// Datenklasse für einen Tracking-Status/-Event:
    /// </summary>
    public class TrackingStateDto
    {
        #region Propeties

        /// <summary>
        ///     Primärschlüssel in der Datenbank
        /// </summary>
        public int kState { get; set; } = 0;

        /// <summary>
        ///     Id des Status auf dem Tracking-Server
        /// </summary>
        public int StateServerId { get; set; } = 0;

        /// <summary>
        ///     Id des zugehörigen Pakets auf dem Tracking-Server
        /// </summary>
        public int PackageServerId { get; set; } = 0;

        /// <summary>
        ///     Typ des Status: normiert (CYLATRO) oder vom Versanddienstleister (provider)
        /// </summary>
        public TrackingStateType StateType { get; set; } = 0;

        /// <summary>
        ///     Datum und Uhrzeit des Statuswechsels
        /// </summary>
        public DateTime Date { get; set; } = DateTime.MinValue;

        /// <summary>
        ///     Statustext-Bedeutung  normierten Statustypen (CYLATRO)
        /// </summary>
        public string Text { get; set; } = null;

        /// <summary>
        ///     Vollständiger lokalisierter Text des Status vom Versanddienstleister
        /// </summary>
        public string ProviderState { get; set; } = null;

        /// <summary>
        ///     Ort des Status
        /// </summary>
        public string Location { get; set; } = null;

        /// <summary>
        ///     ISO3166Country des Status-Ortes
        /// </summary>
        public string Country { get; set; } = null;

        #endregion
    }

    /// <summary>
    /// Typ des Status, (abweichend von den DPD-Typen, mit denen sie verdrahtet werden):
    /// </summary>
    public enum TrackingStateType
    {
        /// <summary>
        /// DPD: statusInfo, CYLATRO: Undefined
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// DPD: unknown, CYLATRO: Generated
        /// </summary>
        Generated = 1,
        /// <summary>
        /// DPD: acceptedAtParcelStation, CYLATRO: StartParcelCenter
        /// </summary>
        StartParcelCenter = 2,
        /// <summary>
        /// DPD: onTheMove, CYLATRO: OnTheRoad
        /// </summary>
        OnTheRoad = 3,
        /// <summary>
        /// DPD: arrivedAtParcelStation, CYLATRO: DestinationParcelCenter
        /// </summary>
        DestinationParcelCenter = 4,
        /// <summary>
        /// DPD: outForDelivery, CYLATRO: DeliveryCar
        /// </summary>
        DeliveryCar = 5,
        /// <summary>
        /// DPD: delivered, CYLATRO: Delivered
        /// </summary>
        Delivered = 6,
        /// <summary>
        /// CYLATRO: Info
        /// </summary>
        Info = 7,
        /// <summary>
        /// DPD: customs, CYLATRO: Customs
        /// </summary>
        Customs = 8,
        /// <summary>
        /// DPD: incident, CYLATRO: Problem
        /// </summary>
        Problem = 9,
        /// <summary>
        /// DPD: deregistered, CYLATRO: Deregistered
        /// </summary>
        Deregistered = 10,
        /// <summary>
        /// DPD: closedOpenIncident, CYLATRO: ManuallySolved
        /// </summary>
        ManuallySolved = 255
    }
}
