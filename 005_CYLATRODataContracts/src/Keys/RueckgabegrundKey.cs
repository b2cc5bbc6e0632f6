using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
 
namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// RueckgabegrundKey.
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
    [Serializable]
    [DataContract(Name = "RueckgabegrundKey")]
    public class RueckgabegrundKey : IdentityKeyBase<RueckgabegrundKey>
    {
        /// <summary>
        /// Empty uses 0, which IsNew treats as unsaved.
        /// </summary>
        public static readonly RueckgabegrundKey Empty = new RueckgabegrundKey(0);

        public static RueckgabegrundKey Create(int kRmGrund)
        {
            return new RueckgabegrundKey(kRmGrund);
        }

        /// <summary>
        /// New is built by the parameterless constructor, so it holds -1, not 0. IsNew returns
        /// true for it as well.
        /// </summary>
        public static RueckgabegrundKey New = new RueckgabegrundKey();

        /// <summary>
        /// KeineAngabe is the fixed reason with number 1.
        /// </summary>
        public static RueckgabegrundKey KeineAngabe = new RueckgabegrundKey(1);

        /// <summary>
        /// The parameterless constructor uses -1. Empty uses 0 instead; IsNew treats both as unsaved.
        /// </summary>
        public RueckgabegrundKey() : this(-1)
        {}

        public RueckgabegrundKey(int kRueckgabeGrund)
        {
            this.kRmGrund = kRueckgabeGrund;
        }


        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            if (obj.GetType() != this.GetType())
                return false;

            return this.Equals((RueckgabegrundKey)obj);
        }


        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            // The number itself serves as the hash. Equal keys always share it.
            return this.kRmGrund;
        }

        /// <summary>
        /// Gets the kRueckgabegrund.
        /// </summary>
        /// <value></value>
        [Key]
        [DataMember(Name = "kRmGrund")]
        public int kRmGrund { get; internal set; }

        public override bool IsNew()
        {
            // Both 0 (Empty) and -1 (parameterless constructor) count as new.
            return this.kRmGrund == Empty.kRmGrund || this.kRmGrund == -1;
        }

        /// <summary>
        /// Determines whether the specified <see cref="RueckgabegrundKey" />, is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="RueckgabegrundKey" /> to compare with this instance.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="RueckgabegrundKey" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(RueckgabegrundKey other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // A new key (number 0 or -1) equals only itself. Two separate new instances stay
            // distinct, while any other number compares by value.
            return this.IsNew() == false && (this.kRmGrund == other.kRmGrund);
        }
    }
}
