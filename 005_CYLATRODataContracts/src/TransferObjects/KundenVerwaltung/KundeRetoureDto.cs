/*
 * Lists one return of a customer for transfer: keys to the customer, the return itself, an
 * exchange order and an invoice correction, plus number, creation time, warehouse, status and
 * company as text.
 */
using CYLATRO.Data.Contracts.Keys;
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

[DataContract]
public class KundeRetoureDto
{
    [DataMember]
    public KundeKey                KundeKey        { get; set; }

    [DataMember]
    public RetoureKey              RetoureKey      { get; set; }

    [DataMember]
    public UmtauschAuftragKey UmtauschAuftragKey { get; set; }

    [DataMember]
    public RechnungskorrekturKey RechnungskorrekturKey { get; set; }

    [DataMember]
    public string                  RetourenNummer  { get; set; }

    [DataMember]
    public DateTime?               Erstellt        { get; set; }

    [DataMember]
    public string                  Warenlager      { get; set; }

    /// <summary>
    /// Status is free text while StatusTyp holds the typed RetoureStatusTyp value; they are
    /// separate members and nothing here keeps them in step.
    /// </summary>
    [DataMember]
    public string                  Status          { get; set; }

    [DataMember]
    public RetoureStatusTyp        StatusTyp       { get; set; }

    [DataMember]
    public string                  Firma           { get; set; }

    [DataMember]
    public string Auftragsnummer { get; set; }
}
