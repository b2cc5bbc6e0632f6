/*
 * Groups the eight part filters of the extended article search into one serializable object, which
 * GetFilterString and GetFilterFromString turn into a string and back.
 */
using System;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche
{
	/// <summary>
	/// No Namespace is set here, so the contract namespace is derived from the CLR namespace,
	/// unlike the EWS namespace of BenutzerSucheFilterDto.
	/// </summary>
	[Serializable]
	[DataContract(Name = "ErweiterteSucheFilterDto")]
	public class ErweiterteSucheFilterDto
	{
		[DataMember(Name = "AllgemeinFilterDto")]
		public ErweiterteSucheAllgemeinFilterDto AllgemeinFilterDto { get; set; }

		[DataMember(Name = "KategorieFilterDto")]
		public ErweiterteSucheKategorieFilterDto KategorieFilterDto { get; set; }

		[DataMember(Name = "MerkmalFilterDto")]
		public ErweiterteSucheMerkmalFilterDto MerkmalFilterDto { get; set; }

		/// <summary>
		/// The serialized name ErweitertSucheAttributFilterDto differs from the property name;
		/// renaming either breaks reading data written before.
		/// </summary>
		[DataMember(Name = "ErweitertSucheAttributFilterDto")]
		public ErweiterteSucheAttributFilterDto AttributFilterDto { get; set; }

		[DataMember(Name = "EigeneFelderFilterDto")]
		public ErweiterteSucheEigeneFelderFilterDto EigeneFelderFilterDto { get; set; }

		[DataMember(Name = "LieferantenFilterDto")]
		public ErweiterteSucheLieferantenFilterDto LieferantenFilterDto { get; set; }

		[DataMember(Name = "ShopFilterDto")]
		public ErweiterteSucheShopFilterDto ShopFilterDto { get; set; }

		[DataMember(Name = "VordefinierteFilterDto")]
		public ErweiterteSucheVordefinierteFilterDto VordefinierteFilterDto { get; set; }
	}
}
