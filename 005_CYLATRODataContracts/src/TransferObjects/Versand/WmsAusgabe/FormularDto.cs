/*
 * Carries a form key together with its name as a single list entry.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Versand.WmsAusgabe
{
	public class FormularDto
	{
		[DataMember]
		public FormularKey Formular { get; set; }

		[DataMember]
		public string Name { get; set; }
	}
}
