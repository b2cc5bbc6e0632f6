/*
 * Data contract for a Versandklasse as key plus display name, both required, with a copy
 * constructor behind DeepClone. The key has no Browsable(false), so a property grid would show it.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Picklistenvorlagen
{
	[DataContract( Name = "VersandklasseDto" )]
	public class VersandklasseDto : IDeepCloneable<VersandklasseDto>
	{
		#region Constructor

		public VersandklasseDto()
		{
		}

		/// <summary>
		/// Every property must be assigned here, or clones made by DeepClone will lack it.
		/// </summary>
		private VersandklasseDto( VersandklasseDto versandklasseDto )
		{
			this.Key = versandklasseDto.Key;
			this.Name = versandklasseDto.Name;
		}

		#endregion Constructor

		[DataMember]
		[Required]
		public VersandklasseKey Key
		{
			get;
			set;
		}

		[DataMember]
		[Required]
		[Display( Name = "Versandklasse" )]
		public string Name
		{
			get;
			set;
		}

		#region IDeepCloneable Members

		public VersandklasseDto DeepClone()
		{
			return new VersandklasseDto( this );
		}

		#endregion
	}
}
