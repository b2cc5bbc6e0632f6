/*
 * Carries one row of a shipping configuration list: the configuration key and name, a form and a
 * warehouse each given as a key plus text, and several integer codes and a count whose meaning
 * this class does not define.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Versand.WmsAusgabe
{
	public class VersandKonfigurationListDto
	{
		[DataMember]
		public VersandKonfigurationKey VersandKonfiguration { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public int Art { get; set; }

		[DataMember]
		public FormularKey Formular { get; set; }

		[DataMember]
		public string FormularText { get; set; }

		[DataMember]
		public int Vorgang { get; set; }

		[DataMember]
		public int LandTyp { get; set; }

		[DataMember]
		public WarenlagerKey WarenLager { get; set; }

		[DataMember]
		public string WarenLagertext { get; set; }

		[DataMember]
		public int Ausführen { get; set; }

		[DataMember]
		public int Anzahl { get; set; }

		[DataMember]
		public bool Paket { get; set; }
	}
}
