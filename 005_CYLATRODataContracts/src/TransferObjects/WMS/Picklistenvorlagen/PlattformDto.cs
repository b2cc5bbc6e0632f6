/*
 * Plattform key and name for picklist templates, both required and the key hidden from browsable
 * UI, cloned through a private copy constructor.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Picklistenvorlagen
{
	public class PlattformDto : IDeepCloneable<PlattformDto>
	{
		#region Constructor

		public PlattformDto()
		{
		}

		/// <summary>
		/// Any new property must be copied here as well, since DeepClone has no other path.
		/// </summary>
		private PlattformDto(PlattformDto plattformDto)
		{
			this.Key = plattformDto.Key;
			this.Name = plattformDto.Name;
		}

		#endregion Constructor

		[DataMember]
		[Browsable( false )]
		[Required]
		public PlattformKey Key
		{
			get;
			set;
		}
		
		[DataMember]
		[Required]
		[Display(Name = "Plattform")]
		public string Name
		{
			get;
			set;
		}

		#region IDeepCloneable Members

		public PlattformDto DeepClone()
		{
			return new PlattformDto( this );
		}

		#endregion IDeepCloneable Members
	}
}
