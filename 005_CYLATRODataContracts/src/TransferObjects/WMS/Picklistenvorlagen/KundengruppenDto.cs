/*
 * Data contract for a Kundengruppe: a required key hidden from browsable UI and a required name of
 * at most 255 characters, cloneable via a private copy constructor.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Picklistenvorlagen
{
	[DataContract( Name = "KundengruppenDto" )]
	public class KundengruppenDto : IDeepCloneable<KundengruppenDto>
	{
		#region Constructor

		public KundengruppenDto()
		{
		}

		/// <summary>
		/// DeepClone uses only this constructor, so every property must be assigned here.
		/// </summary>
		private KundengruppenDto( KundengruppenDto kundengruppenDto )
		{
			this.Key = kundengruppenDto.Key;
			this.Name = kundengruppenDto.Name;
		}
		#endregion Constructor

		[DataMember]
		[Browsable( false )]
		[Required]
		public KundenGruppeKey Key
		{
			get;
			set;
		}

		[DataMember]
		[Required]
		[StringLength( 255 )]
		[Display( Name = "Kundengruppe" )]
		public string Name
		{
			get;
			set;
		}

		#region IDeepCloneable Members

		public KundengruppenDto DeepClone()
		{
			return new KundengruppenDto( this );
		}

		#endregion
	}
}
