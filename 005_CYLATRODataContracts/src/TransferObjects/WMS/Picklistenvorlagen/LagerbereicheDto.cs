/*
 * Data contract for a Lagerbereich: a required WarenLagerBereichKey and a required name displayed
 * as LagerbereichName, cloneable through a copy constructor. The key has no Browsable(false), so
 * UI that honours that attribute will still list it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Picklistenvorlagen
{
	[DataContract( Name = "LagerbereicheDto" )]
	public class LagerbereicheDto : IDeepCloneable<LagerbereicheDto>
	{
		#region Constructor

		public LagerbereicheDto()
		{
		}

		/// <summary>
		/// Copies both properties by assignment; a new property must be added here or DeepClone
		/// will drop it.
		/// </summary>
		private LagerbereicheDto( LagerbereicheDto lagerbereicheDto )
		{
			this.Key = lagerbereicheDto.Key;
			this.Name = lagerbereicheDto.Name;
		}

		#endregion Constructor

		[DataMember]
		[Required]
		public WarenLagerBereichKey Key
		{
			get;
			set;
		}


		[DataMember]
		[Required]
		[Display( Name = "LagerbereichName" )]
		public String Name
		{
			get;
			set;
		}

		#region IDeepCloneable Members

		public LagerbereicheDto DeepClone()
		{
			return new LagerbereicheDto( this );
		}

		#endregion
	}
}
