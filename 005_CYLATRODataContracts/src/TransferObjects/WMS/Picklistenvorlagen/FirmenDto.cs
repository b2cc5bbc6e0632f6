/*
 * Data contract for a Firma entry as key plus display name, both required, with the key hidden
 * from browsable UI; DeepClone is built on the private copy constructor.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Picklistenvorlagen
{
	[DataContract(Name = "FirmenDto")]
	public class FirmenDto : IDeepCloneable<FirmenDto>
	{
		public FirmenDto()
		{
		}

		/// <summary>
		/// Mirrors each property assignment; a property left out here would be missing from clones.
		/// </summary>
		private FirmenDto(FirmenDto firmenDto)
		{
			this.Key = firmenDto.Key;
			this.Name = firmenDto.Name;
		}

		[DataMember]
		[Browsable(false)]
		[Required]
		public FirmaKey Key
		{
			get;
			set;
		}

		[DataMember]
		[Required]
		[Display( Name = "Firma" )]
		public string Name
		{
			get;
			set;
		}

		#region IDeepCloneable Members

		public FirmenDto DeepClone()
		{
			return new FirmenDto( this );
		}

		#endregion
	}
}
