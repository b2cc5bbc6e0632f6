/*
 * Serializable record linking a customer, order, delivery note and shipment by key, with tracking
 * strings, dates, weight and two status values. DataMember without a Name uses the property name
 * on the wire, so renaming a property changes the serialized form.
 */
using CYLATRO.Data.Contracts.Keys;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

[DataContract]
public class KundePaketDto
{
    [DataMember]
    public KundeKey KundeKey { get; set; } = null!;
    [DataMember]
    public VerkaufAuftragKey AuftragKey { get; set; } = null!;
    [DataMember]
    public LieferscheinKey LieferscheinKey { get; set; } = null!;
    [DataMember]
    public VersandKey VersandKey { get; set; } = null!;
    [DataMember]
    public string TrackingId { get; set; } = null!;
    [DataMember]
    public string SendungsReferenz { get; set; } = null!;
    /// <summary>
    /// Verpackt and Versendet are null until set, and nothing here orders one before the other.
    /// </summary>
    [DataMember]
    public DateTime? Verpackt { get; set; }
    [DataMember]
    public DateTime? Versendet { get; set; }
    [DataMember]
    public string Hinweis { get; set; } = null!; 
    [DataMember]
    public string FullfillmentCenter { get; set; } = null!;
    [DataMember]
    public DateTime? VorraussichtlichesLieferDatum { get; set; } 
    [DataMember]
    public string Versandart { get; set; } = null!;
    [DataMember]
    public string Auftragsnummer { get; set; } = null!;
    [DataMember]
    public string LieferscheinNummer { get; set; } = null!;
    [DataMember]
    public decimal Gewicht { get; set; } 
    /// <summary>
    /// Left unset, this reads as Unknown, the member with value 0.
    /// </summary>
    [DataMember]
    public TrackingStatus TrackingStatus { get; set; } 

    [DataMember]
    public CylatroShippingVersandStatus VersandStatus { get; set; } 
}

/// <summary>
/// Only Unknown has an explicit value; the rest take 1 to 6 in declaration order (Delivered is 2).
/// Inserting a member therefore shifts every later number that was stored as an integer.
/// </summary>
public enum TrackingStatus
{
    Unknown = 0,
    InTransit,
    Delivered,
    PickedUp,
    Failed,
    Retourned,
    Expired,
}
