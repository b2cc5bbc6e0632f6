/*
 * Carries one user's saved search filter: its ErweiterteSucheFilterDto content, mode, type, name,
 * and the keys of the filter and its user.
 */
using System;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.BenutzerEinstellungen;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
	/// <summary>
	/// IsReference makes DataContractSerializer write ids and refs, so an instance referenced twice
	/// in a graph is written once and restored as one object.
	/// </summary>
	[Serializable]
	[DataContract(Name = "BenutzerSucheFilterDto", IsReference = true, Namespace = "EWS")]
	public class BenutzerSucheFilterDto
	{
		[DataMember(Name = "ErweiterteSucheFilterDto")]
		public ErweiterteSucheFilterDto ErweiterteSucheFilterDto { get; set; }

		[DataMember(Name = "Modus")]
		public SuchfilterModus Modus { get; set; }

		[DataMember(Name = "SuchfilterTyp")]
		public SuchfilterTyp SuchfilterTyp { get; set; }

		[DataMember(Name = "FilterBezeichnung")]
		public string FilterBezeichnung { get; set; }

		[DataMember(Name = "BenutzerSuchfilterKey")]
		public BenutzerSuchfilterKey BenutzerSuchfilterKey { get; set; }

		[DataMember(Name ="BenutzerKey")]
		public BenutzerKey BenutzerKey { get; set; }
	}
}
