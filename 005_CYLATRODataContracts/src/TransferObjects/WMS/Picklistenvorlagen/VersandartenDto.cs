/*
 * Data contract for a Versandart: a required key hidden from browsable UI and a required name of
 * at most 255 characters, displayed as Versandart. DeepClone returns a new instance with both
 * values copied.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Picklistenvorlagen
{
	[DataContract( Name = "VersandartenDto" )]
	public class VersandartenDto : IDeepCloneable<VersandartenDto>
	{
		#region Constructor

		public VersandartenDto()
		{
		}

		/// <summary>
		/// Copies Key and Name by plain assignment; DeepClone relies on this list of assignments
		/// being complete.
		/// </summary>
		private VersandartenDto( VersandartenDto versandartenDto )
		{
			this.Key = versandartenDto.Key;
			this.Name = versandartenDto.Name;
		}

		#endregion Constructor

		/// <summary>
		/// Unique identifier of the 'Versandarten' configuration
		/// </summary>
		[DataMember]
		[Browsable( false )]
		[Required]
		public VersandartKey Key
		{
			get;
			set;
		}

		/// <summary>
		/// The name of the Versandarten configuration
		/// </summary>
		[DataMember]
		[Required]
		[StringLength( 255 )]
		[Display( Name = "Versandart" )]
		public string Name
		{
			get;
			set;
		}

		#region IDeepCloneable Members

		public VersandartenDto DeepClone()
		{
			return new VersandartenDto( this );
		}

		#endregion
	}
}
