/*
 * Customer origin for advanced search, stored as int with explicit values; None (0) is the default
 * and means no origin given.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.ErweiterteSuche;

[Serializable]
[DataContract(Name = "KundeHerkunft")]
public enum KundeHerkunft : int
{
	[EnumMember]
	[Display(Name="Keine Angabe")]
	None = 0,

	[EnumMember]
	[Display(Name="Ebay")]
	Ebay = 1,

	[EnumMember]
	[Display(Name="Amazon")]
	Amazon = 2,

	[EnumMember]
	[Display(Name="Shop")]
	Shop = 3
}
