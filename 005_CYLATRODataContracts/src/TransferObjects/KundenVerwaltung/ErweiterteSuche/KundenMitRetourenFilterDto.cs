/*
 * Predefined filter on customer returns: a return count, a day span and a MathCondition
 * comparison, all sent as data members.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.ErweiterteSuche;

[Serializable]
[DataContract(Name = "KundenMitRetourenFilterDto")]
public class KundenMitRetourenFilterDto
{
    [DataMember]
    public int AnzahlRetouren { get; set; }

    [DataMember]
    public int AnzahlTage { get; set; }

    [DataMember(Name = "Condition")]
    public MathCondition Condition { get; set; }
}
