/*
 * Warengruppe entry for picklist templates, with a required key hidden from browsable UI and a
 * required name of up to 255 characters. A second WarengruppeDto without cloning lives in the
 * WarengruppenVerwaltung namespace, so the using directive decides which one a file gets.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Picklistenvorlagen
{
	[DataContract( Name = "WarengruppeDto" )]
	public class WarengruppeDto : IDeepCloneable<WarengruppeDto>
	{
		#region Constructor

		public WarengruppeDto()
		{
		}

		/// <summary>
		/// DeepClone relies on this constructor, so new properties must be copied here.
		/// </summary>
		private WarengruppeDto(WarengruppeDto warengruppeDto)
		{
			this.Key = warengruppeDto.Key;
			this.Name = warengruppeDto.Name;
		}

		#endregion Constructor

		[DataMember]
		[Browsable( false )]
		[Required]
		public WarengruppeKey Key
		{
			get;
			set;
		}

		[DataMember]
		[Required]
		[StringLength( 255 )]
		[Display( Name = "Warengruppe" )]
		public string Name
		{
			get;
			set;
		}

		#region IDeepCloneable Members

		public WarengruppeDto DeepClone()
		{
			return new WarengruppeDto( this );
		}

		#endregion
	}
}
