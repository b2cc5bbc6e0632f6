/*
 * Parcel tracking states with explicit numbers and German labels.
 */
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

public enum TrackingStatus
{
    [Display(Name = "Unbekannt")]
    Undefined = 0,
    [Display(Name = "Erzeugt")]
    Generated = 1,
    [Display(Name = "Startpaketzentrum")]
    StartParcelCenter = 2,
    [Display(Name = "Unterwegs")]
    OnTheRoad = 3,
    [Display(Name = "Zielpaketzentrum")]
    DestinationParcelCenter = 4,
    [Display(Name = "Zustellfahrzeug")]
    DeliveryCar = 5,
    [Display(Name = "Zugestellt")]
    Delivered = 6,
    [Display(Name = "Info")]
    Info = 7,
    [Display(Name = "Zollabwicklung")]
    Customs = 8,
    [Display(Name = "Problem")]
    Problem = 9,
    [Display(Name = "Deregistriert")]
    Deregistered = 10,
    [Display(Name = "Paketzentrum")]
    ParcelCenter = 11,
    /// <summary>
    /// ManuallySolved is 255, far above the 0 to 11 run, so a check like status &lt;= ParcelCenter
    /// leaves it out; its label marks it as set to delivered.
    /// </summary>
    [Display(Name = "Als \"Zugestellt\" markiert")]
    ManuallySolved = 255,
}
