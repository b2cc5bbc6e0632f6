/*
 * Return states in order: announced, arrived, closed; serialized as a data contract.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung;

[DataContract]
public enum RetoureStatusTyp
{
	[EnumMember]
	Angemeldet,
	[EnumMember]
	Eingetroffen,
	[EnumMember]
	Abgeschlossen
}
