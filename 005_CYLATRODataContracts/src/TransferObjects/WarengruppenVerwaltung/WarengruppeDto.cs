/*
 * Data contract for a Warengruppe with a required key hidden from browsable UI and a required name
 * of at most 255 characters; unlike its WMS namesake, it offers no cloning.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WarengruppenVerwaltung
{
	[DataContract]
	public class WarengruppeDto
	{
		[DataMember]
		[Browsable( false )]
		[Required]
		public WarengruppeKey WarengruppeKey { get; set; }
		
		[DataMember]
		[Required]
		[StringLength( 255 )]
		[Display( Name = "Warengruppe" )]
		public string Name { get; set; }
	}
}
