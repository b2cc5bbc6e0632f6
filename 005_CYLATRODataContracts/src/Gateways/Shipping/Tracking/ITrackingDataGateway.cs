using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Shipping.Tracking;

namespace CYLATRO.Data.Contracts.Gateways.Shipping.Tracking
{
    /// <summary>
    /// Contract for the shipment tracking queue. Packages are keyed by kVersand integers
    /// throughout.
    /// </summary>
    public interface ITrackingDataGateway
    {
        /// <summary>
        /// Erzeugt eine zufällige Collection von trackable Packages
        /// </summary>
        TrackablePackageDto[] GetRecentTrackablePackages(int count, int minAgeToUpdateInHours, int maxAgeToUpdateInDays);        
        /// <summary>
        /// Erzeugt eine zufällige Collection von trackable Packages anhand eines kVersand-Keys
        /// </summary>
        TrackablePackageDto[] GetTrackablePackageByKVersand(IList<int> keys);        
        /// <summary>
        /// Aktualisiert die Versandlogs in der Datenbank mit den aktuellen DHL-Informationen
        /// </summary>
        /// <param name="trackingStateDtoList">Dictionary mit den zu aktualisierenden Paketinformationen</param>
        void UpdateTrackingStates(IDictionary<int, IList<TrackingStateDto>> trackingStateDtoList);
        /// <summary>
        /// Speichert Meldung in der Datenbank wenn ein Problem bei der Abfrage bestanden hat
        /// </summary>
        /// <param name="dto">TrackingMessage Definition für die Datenbank</param>
        void SaveTrackingMessage(TrackingMessageDto dto);
        /// <summary>
        /// Eintragen oder aktualisieren der Sendungsnummern in die Tracking Queue
        /// </summary>
        /// <param name="kVersandList">Liste der kVersandKeys</param>
        void InserIntoOrUpdateTrackingQueue(IList<int> kVersandList);
        /// <summary>
        /// Entfernen der Sendungsnummern aus der Tracking Queue
        /// </summary>
        /// <param name="kVersandList">Liste der kVersandKeys</param>
        void RemoveFromTrackingQueue(IList<int> kVersandList);

        /// <summary>
        /// Entfernt Einträge aus der Tracking-Queue, die zu alt sind, als dass es Sinn macht,
        /// sie abzufragen
        /// </summary>
        /// <param name="maxAgeToUpdateInDays">Jeder Eintrag, der seit minimal so vielen Tagen nicht aktualisiert wurde, wird entfernt</param>
        void RemoveInvalidPackagesFromTrackingQueue(int maxAgeToUpdateInDays);
    }
}
