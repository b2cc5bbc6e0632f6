/*
 * Key and name of a Lieferant for picklist templates. The data member names are PlattformKey and
 * PlattformName, not the property names, so serialized output uses those names.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Picklistenvorlagen
{
	public class LieferantenDto : IDeepCloneable<LieferantenDto>
	{
		#region Constructor

		public LieferantenDto()
		{
		}

		private LieferantenDto(LieferantenDto lieferantenDto)
		{
			this.Key = lieferantenDto.Key;
			this.Name = lieferantenDto.Name;
		}

		#endregion Constructor

		/// <summary>
		/// Changing these data member names would change the serialized form, and data written
		/// under the old names would no longer match.
		/// </summary>
		[DataMember( Name = "PlattformKey" )]
		public LieferantKey Key { get; set; }

		[DataMember( Name = "PlattformName" )]
		public string Name { get; set; }

		#region IDeepCloneable Members

		public LieferantenDto DeepClone()
		{
			return new LieferantenDto(this);
		}

		#endregion IDeepCloneable Members
	}
}
