/*
 * Data contract for a Lieferlaender entry identified by its ISO string instead of a typed key,
 * with a required display name; DeepClone copies both strings into a new instance.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Picklistenvorlagen
{
	[DataContract( Name = "LieferlaenderDto" )]
	public class LieferlaenderDto : IDeepCloneable<LieferlaenderDto>
	{
		#region Constructor

		public LieferlaenderDto()
		{
		}

		/// <summary>
		/// Both properties are immutable strings, so this plain copy already gives a fully
		/// independent clone.
		/// </summary>
		private LieferlaenderDto( LieferlaenderDto lieferlaenderDto )
		{
			this.ISO = lieferlaenderDto.ISO;
			this.Name = lieferlaenderDto.Name;
		}

		#endregion Constructor

		/// <summary>
		/// Unique identifier of the 'Lieferlaender' configuration
		/// </summary>
		[DataMember]
		[Browsable( false )]
		[Required]
		public string ISO
		{
			get;
			set;
		}

		/// <summary>
		/// The name of the Lieferlaender configuration
		/// </summary>
		[DataMember]
		[Required]
		[Display( Name = "Lieferlaender" )]
		public string Name
		{
			get;
			set;
		}

		#region IDeepCloneable Members

		public LieferlaenderDto DeepClone()
		{
			return new LieferlaenderDto( this );
		}

		#endregion
	}
}
