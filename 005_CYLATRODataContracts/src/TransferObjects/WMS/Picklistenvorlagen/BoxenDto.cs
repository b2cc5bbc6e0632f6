/*
 * Key and name of a Boxen entry (an LhmKey), serialized under the names BoxenKey and BoxenName,
 * and copied property by property for DeepClone.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Picklistenvorlagen
{
	public class BoxenDto : IDeepCloneable<BoxenDto>
	{
		#region Constructor

		public BoxenDto()
		{
		}

		/// <summary>
		/// Any property added to the class must also be copied here, because DeepClone has no other
		/// path.
		/// </summary>
		private BoxenDto(BoxenDto boxenDto)
		{
			this.Key = boxenDto.Key;
			this.Name = boxenDto.Name;
		}

		#endregion Constructor

		[DataMember( Name = "BoxenKey" )]
		public LhmKey Key { get; set; }

		[DataMember( Name = "BoxenName" )]
		public string Name { get; set; }

		#region IDeepCloneable Members

		public BoxenDto DeepClone()
		{
			return new BoxenDto( this );
		}

		#endregion IDeepCloneable Members
	}
}
