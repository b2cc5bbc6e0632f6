/*
 * Base transfer object for a warehouse that carries its key and name as data members; derived
 * classes add further fields.
 */
using System;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenLager;

[Serializable]
public class MobileWarenLagerBaseDto
{
    [DataMember]
    public WarenlagerKey? WarenlagerKey { get; set; }

    [DataMember]
    public string? Name { get; set; }
}
