/*
 * Carries a user's saved search filter over a data contract and makes independent copies through
 * DeepClone, which calls the copy constructor. The copy constructor assigns all six data members
 * directly, so no member object is rebuilt.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Identity.Abstractions;
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.BenutzerEinstellungen;

[Serializable]
[DataContract(Name = "BenutzerSucheFilterDto", IsReference = true, Namespace = "EWS")]
public class BenutzerSucheFilterDto : IDeepCloneable<BenutzerSucheFilterDto>
{
	public BenutzerSucheFilterDto() { }

	public BenutzerSucheFilterDto(BenutzerSucheFilterDto objectToClone)
	{
		FilterValue = objectToClone.FilterValue;
		BenutzerKey = objectToClone.BenutzerKey;
		BenutzerSuchfilterKey = objectToClone.BenutzerSuchfilterKey;
		FilterBezeichnung = objectToClone.FilterBezeichnung;
		Modus = objectToClone.Modus;
		SuchfilterTyp = objectToClone.SuchfilterTyp;
	}

	[DataMember(Name = "FilterValue")]
	public string FilterValue { get; set; }

	[DataMember(Name = "Modus")]
	public SuchfilterModus Modus { get; set; }

	[DataMember(Name = "SuchfilterTyp")]
	public SuchfilterTyp SuchfilterTyp { get; set; }

	[DataMember(Name = "FilterBezeichnung")]
	public string FilterBezeichnung { get; set; }

	[DataMember(Name = "BenutzerSuchfilterKey")]
	public BenutzerSuchfilterKey BenutzerSuchfilterKey { get; set; }

	[DataMember(Name = "BenutzerKey")]
	public BenutzerKey BenutzerKey { get; set; }

	public BenutzerSucheFilterDto DeepClone()
	{
		return new BenutzerSucheFilterDto(this);
	}
}
