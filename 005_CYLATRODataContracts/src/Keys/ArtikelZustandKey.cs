/*
 * Identity key for a single article-state id, with shared instances for the ids 1, 0 and -1.
 * Create maps raw ids onto these. Equality treats 0 as new, so a key with id 0 matches only its
 * own instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
	/// <summary>
	///     <see cref="int" />
	///     kArtikelZustand
	/// </summary>
	[Serializable]
	[DataContract(Name = "ArtikelZustandKey")]
	public class ArtikelZustandKey : IdentityKeyBase<ArtikelZustandKey>
	{
		public static ArtikelZustandKey Default = new ArtikelZustandKey(1);
		public static ArtikelZustandKey New = new ArtikelZustandKey();
		public static ArtikelZustandKey Empty = new ArtikelZustandKey(-1);

		public ArtikelZustandKey() : this(0)
		{
		}
		public ArtikelZustandKey(int kArtikelZustand)
		{
			this.kArtikelZustand = kArtikelZustand;
		}

		/// <summary>
		///     kArtikelZustand
		/// </summary>
		[Key]
		[DataMember(Name = "kArtikelZustand")]
		public int kArtikelZustand { get; internal set; }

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

			return this.Equals((ArtikelZustandKey) obj);
		}
		public override int GetHashCode()
		{
			return this.kArtikelZustand;
		}

		public override bool IsNew()
		{
			return this.kArtikelZustand == 0;
		}

		public override bool Equals(ArtikelZustandKey other)
		{
			if(other is null) {
				return false;
			}

			if(ReferenceEquals(this, other)) {
				return true;
			}

			// Object.Equals compares the boxed ints by value; -1 is not new, so two separate keys
			// holding -1 are equal.
			return this.IsNew() == false &&
				   Equals(this.kArtikelZustand, other.kArtikelZustand);
		}

		public static ArtikelZustandKey Create(int id)
		{
			if(id < 0) {
				return Empty;
			}

			// Zero yields Default, whose id is 1, rather than a key with id 0; for example,
			// Create(-5) returns Empty and Create(7) returns a new key with id 7.
			return id == 0 ? Default : new ArtikelZustandKey(id);
		}
	}
}
