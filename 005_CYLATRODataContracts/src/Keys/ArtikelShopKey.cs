/*
 * Composite identity key made of an article id and a shop id, serialized as two data-contract
 * members that are both marked as key parts. It can be built from raw ids or from the two single
 * keys, and split back into them. Equality and hashing use both ids, and the key counts as new
 * while either id is zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
	/// <summary>
	///     artikelshop
	/// </summary>
	[Serializable]
	[DataContract(Name = "ArtikelShopKey")]
	public class ArtikelShopKey : IdentityKeyBase<ArtikelShopKey>
	{
		public ArtikelShopKey() : this(0, 0)
		{
		}

		public ArtikelShopKey(int kArtikel, int kShop)
		{
			this.kArtikel = kArtikel;
			this.kShop = kShop;
		}
		public ArtikelShopKey(ArtikelKey artikelKey, ShopKey shopKey)
		{
			this.kArtikel = artikelKey.kArtikel;
			this.kShop = shopKey.kShop;
		}

		public ShopKey GetShopKey()
		{
			return new ShopKey(this.kShop);
		}
		public ArtikelKey GetArtikelKey()
		{
			return new ArtikelKey(this.kArtikel);
		}

		public override bool Equals(object obj)
		{
			if(obj == null) {
				return false;
			}

			if(ReferenceEquals(this, obj)) {
				return true;
			}

			if(obj.GetType() != this.GetType()) {
				return false;
			}

			return this.Equals((ArtikelShopKey) obj);
		}
		public override int GetHashCode()
		{
			// The hash multiplies by 397 and XORs, wrapping on overflow; for ids 2 and 3 it gives
			// 794 ^ 3 = 793.
			unchecked
			{
				var hashCode = this.kArtikel;
				hashCode = (hashCode * 397) ^ this.kShop.GetHashCode();
				return hashCode;
			}
		}

		[Key]
		[DataMember(Name = "kArtikel")]
		public int kArtikel { get; protected set; }

		[Key]
		[DataMember(Name = "kShop")]
		public int kShop { get; protected set; }

		public override bool IsNew()
		{
			return this.kArtikel == 0 || this.kShop == 0;
		}

		public override bool Equals(ArtikelShopKey other)
		{
			if(other is null) {
				return false;
			}

			if(ReferenceEquals(this, other)) {
				return true;
			}

			// Two distinct instances that hold a zero id never compare equal; only the same
			// reference does.
			return this.IsNew() == false &&
				   this.kArtikel == other.kArtikel &&
				   other.kShop == this.kShop;
		}
	}
}
