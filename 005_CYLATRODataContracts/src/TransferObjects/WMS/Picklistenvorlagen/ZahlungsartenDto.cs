/*
 * Data contract for a Zahlungsart: a required key hidden from browsable UI and a required name
 * displayed as Zahlungsart, cloned through the private copy constructor.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Picklistenvorlagen
{
	[DataContract( Name = "ZahlungsartenDto" )]
	public class ZahlungsartenDto : IDeepCloneable<ZahlungsartenDto>
	{
		#region Constructor

		public ZahlungsartenDto()
		{
		}

		/// <summary>
		/// Copies both properties; a property added to the class must also be assigned here, or
		/// DeepClone will lose it.
		/// </summary>
		private ZahlungsartenDto( ZahlungsartenDto zahlungsartenDto )
		{
			this.Key = zahlungsartenDto.Key;
			this.Name = zahlungsartenDto.Name;
		}

		#endregion Constructor

		[DataMember]
		[Browsable( false )]
		[Required]
		public ZahlungsartKey Key
		{
			get;
			set;
		}

		[DataMember]
		[Required]
		[Display( Name = "Zahlungsart" )]
		public string Name
		{
			get;
			set;
		}

		#region IDeepCloneable Members

		public ZahlungsartenDto DeepClone()
		{
			return new ZahlungsartenDto( this );
		}

		#endregion
	}
}
