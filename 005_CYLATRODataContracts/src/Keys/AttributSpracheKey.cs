/*
 * Composite identity key of an Attribut and a Sprache, serialized under the contract name
 * AttributSpracheKey, plus an obsolete subclass kept under that older name. Two keys are equal
 * only when both are saved (kAttribut not 0) and both parts match. The hash uses kAttribut alone,
 * so keys that differ only in language share a hash.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Keys;

namespace CYLATRO.Data.Contracts.Keys
{
	[Serializable]
	[DataContract(Name = "AttributSpracheKey")]
	public class AttributSpracheCompositeKey : IdentityKeyBase<AttributSpracheCompositeKey>
	{
		/// <summary>
		/// The parameterless constructor yields (0, 0), which IsNew reports as unsaved.
		/// </summary>
		public AttributSpracheCompositeKey() : this(0, 0)
		{
		}

		public AttributSpracheCompositeKey(int kAttribut, int kSprache)
		{
			this.kSprache = kSprache;
			this.kAttribut = kAttribut;
		}

		/// <summary>
		/// Primary Key.
		/// </summary>
		[Key]
		[DataMember(Name = "kAttribut")]
		public int kAttribut { get; protected set; }

		/// <summary>
		/// Language key.
		/// </summary>
		[Key]
		[DataMember(Name = "kSprache")]
		public int kSprache { get; protected set; }

		/// <summary>
		/// Builds a new SpracheKey on every read.
		/// </summary>
		public SpracheKey SpracheKey => new SpracheKey(kSprache);

		#region Equality

		public override bool Equals(object obj)
		{
			if (obj is null)
				return false;
			if (ReferenceEquals(this, obj))
				return true;
			// Exact type check: through this overload an AttributSpracheKey never equals an
			// AttributSpracheCompositeKey with the same values, although the typed Equals below
			// accepts them.
			if (obj.GetType() != GetType())
				return false;

			return Equals((AttributSpracheCompositeKey)obj);
		}

		public override int GetHashCode()
		{
			// Equal keys always share kAttribut, so hashing on it alone keeps the equality
			// contract; (7,1) and (7,2) get the same hash.
			return kAttribut;
		}

		#endregion Equality

		public override bool IsNew()
		{
			// Only kAttribut decides; kSprache is ignored here.
			return kAttribut == 0;
		}

		#region IEquatable Members

		public override bool Equals(AttributSpracheCompositeKey other)
		{
			if (other is null)
				return false;
			if (ReferenceEquals(this, other))
				return true;

			// A new key equals no other key except itself by reference, so two separate (0,3) keys
			// are unequal.
			return !IsNew() && 
				   kAttribut == other.kAttribut && 
				   other.kSprache == kSprache;
		}

		#endregion IEquatable Members
	}

	[Obsolete("Renamed to AttributSpracheCompositeKey. Use AttributSpracheCompositeKey instead.")]
	public class AttributSpracheKey : AttributSpracheCompositeKey
	{
		public AttributSpracheKey()
		{
		}

		public AttributSpracheKey(int kAttribut, int kSprache) : base(kAttribut, kSprache)
		{
		}
	}
}
