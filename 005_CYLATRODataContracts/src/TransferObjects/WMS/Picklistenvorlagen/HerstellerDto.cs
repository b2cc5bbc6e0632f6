/*
 * Key and name of a Hersteller for picklist templates, serialized under the names HerstellerKey
 * and HerstellerName, and cloned by copying both values into a new instance.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Picklistenvorlagen
{
	public class HerstellerDto : IDeepCloneable<HerstellerDto>
	{
		#region Constructor

		public HerstellerDto()
		{
		}

		/// <summary>
		/// DeepClone depends on this constructor copying every property, so keep it in step with
		/// the class.
		/// </summary>
		private HerstellerDto(HerstellerDto herstellerDto)
		{
			this.Key = herstellerDto.Key;
			this.Name = herstellerDto.Name;
		}

		#endregion Constructor

		[DataMember( Name = "HerstellerKey" )]
		public HerstellerKey Key { get; set; }

		[DataMember( Name = "HerstellerName" )]
		public string Name { get; set; }

		#region IDeepCloneable Members

		public HerstellerDto DeepClone()
		{
			return new HerstellerDto( this );
		}

		#endregion IDeepCloneable Members
	}
}
