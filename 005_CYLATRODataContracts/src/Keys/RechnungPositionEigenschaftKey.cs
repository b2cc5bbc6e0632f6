/*
 * Serializable key holding a single integer kRechnungPositionEigenschaft, with a shared Empty
 * instance. Values of zero or below mark an unsaved key, and such a key equals only itself. Saved
 * keys match when the runtime type and the number are equal. The hash is the number itself.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DebuggerDisplay("kRechnungPositionEigenschaft: {kRechnungPositionEigenschaft}")]
    [DataContract(Name = "RechnungPositionEigenschaftKey")]
    public class RechnungPositionEigenschaftKey : IdentityKeyBase<RechnungPositionEigenschaftKey>
    {
        /// <summary>
        /// Shared instance with identifier 0; being new, it is not equal to any other key instance.
        /// </summary>
        public static RechnungPositionEigenschaftKey Empty = new RechnungPositionEigenschaftKey();

        public RechnungPositionEigenschaftKey()
            : this(0)
        {
        }

        public RechnungPositionEigenschaftKey(int kRechnungPositionEigenschaft)
        {
            this.kRechnungPositionEigenschaft = kRechnungPositionEigenschaft;
        }

        [Key]
        [DataMember(Name = "kRechnungPositionEigenschaft")]
        public int kRechnungPositionEigenschaft
        {
            get;
            protected set;
        }

        public override int GetHashCode()
        {
            return kRechnungPositionEigenschaft;
        }

        // Neuer Schlüssel, wenn Identity nicht gesetzt ist.
        public override bool IsNew()
        {
            // Negative values count as new as well as 0.
            return kRechnungPositionEigenschaft <= 0;
        }

        public override bool Equals(RechnungPositionEigenschaftKey other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Two distinct keys both holding 0 are not equal, two holding 7 are; the two 0 keys
            // still share a hash.
            return !IsNew() && kRechnungPositionEigenschaft == other.kRechnungPositionEigenschaft;
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((RechnungPositionEigenschaftKey)obj);
        }
    }
}
