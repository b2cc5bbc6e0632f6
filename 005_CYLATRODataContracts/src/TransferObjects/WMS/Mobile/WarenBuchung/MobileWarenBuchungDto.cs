/*
 * Carries Charge, Mhd and Kommentar as strings and Menge as a decimal, so fractional amounts keep
 * their exact value.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.WarenBuchung
{
	public class MobileWarenBuchungDto
	{
		[DataMember]
		public string Charge { get; set; }
		[DataMember]
		public string Mhd { get; set; }
		[DataMember]
		public string Kommentar { get; set; }
		[DataMember]
		public decimal Menge { get; set; }
	}
}
