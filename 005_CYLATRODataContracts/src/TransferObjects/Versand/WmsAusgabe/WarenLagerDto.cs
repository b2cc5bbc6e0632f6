/*
 * Carries a warehouse key together with its name as a single list entry.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Versand.WmsAusgabe
{
	public class WarenLagerDto
	{
		[DataMember]
		public WarenlagerKey WarenlagerKey { get; set; }

		[DataMember]
		public string Name { get; set; }
	}
}
