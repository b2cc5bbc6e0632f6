/*
 * Data contract pairing a BenutzerKey with a display name, both marked required and the key hidden
 * from browsable UI. The object is cloneable through a private copy constructor.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Identity.Abstractions;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Picklistenvorlagen
{
	[DataContract(Name = "BenutzerAusAuftragDto")]
	public class BenutzerAusAuftragDto : IDeepCloneable<BenutzerAusAuftragDto>
	{
		public BenutzerAusAuftragDto()
		{
		}

		/// <summary>
		/// DeepClone builds its result only through this constructor, so a property added to the
		/// class must also be copied here or clones will lack it.
		/// </summary>
		private BenutzerAusAuftragDto(BenutzerAusAuftragDto benutzerAusAuftragDto)
		{
			this.Key = benutzerAusAuftragDto.Key;
			this.Name = benutzerAusAuftragDto.Name;
		}

		[DataMember]
		[Browsable( false )]
		[Required]
		public BenutzerKey Key { get; set; }

		[DataMember]
		[Required]
		[Display( Name = "Benutzer" )]
		public String Name { get; set; }

		#region IDeepCloneable Members

		public BenutzerAusAuftragDto DeepClone()
		{
			return new BenutzerAusAuftragDto( this );
		}

		#endregion
	}
}
