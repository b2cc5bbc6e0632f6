/*
 * Predefined filter on a customer's last order: a day count and a MathCondition for the
 * comparison.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.ErweiterteSuche;

[Serializable]
[DataContract(Name = "KundeBestellungenInnerhalbVonFilterDto")]
public class KundeBestellungenInnerhalbVonFilterDto
{
    [DataMember]
    public int LetzteBestellungVorXTagen { get; set; }

    [DataMember(Name = "Condition")]
    public MathCondition Condition { get; set; }
}
