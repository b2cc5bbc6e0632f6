/*
 * Carries the general part of the extended customer search as a single criteria string.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.ErweiterteSuche;

[Serializable]
[DataContract(Name = "ErweiterteSucheAllgemeinFilterDto")]
public class ErweiterteSucheAllgemeinFilterDto
{
    [DataMember(Name = "FilterCriteriaString")]
	public string FilterCriteriaString { get; set; }
}
