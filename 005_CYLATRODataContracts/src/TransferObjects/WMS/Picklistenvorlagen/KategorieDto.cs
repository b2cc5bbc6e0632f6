/*
 * Pairs a KategorieKey with a name under the wire names KategorieKey and KategorieName; DeepClone
 * returns a new instance through the private copy constructor.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Picklistenvorlagen
{
	public class KategorieDto : IDeepCloneable<KategorieDto>
	{
		#region Constructor

		public KategorieDto()
		{
		}

		/// <summary>
		/// Keep this in step with the properties so that clones stay complete.
		/// </summary>
		private KategorieDto(KategorieDto kategorieDto)
		{
			this.Key = kategorieDto.Key;
			this.Name = kategorieDto.Name;
		}

		#endregion Constructor

		[DataMember( Name = "KategorieKey" )]
		public KategorieKey Key { get; set; }

		[DataMember( Name = "KategorieName" )]
		public string Name { get; set; }

		#region IDeepCloneable Members

		public KategorieDto DeepClone()
		{
			return new KategorieDto( this );
		}

		#endregion IDeepCloneable Members
	}
}
