/*
 * Serializable key whose identity is a non-blank string, built directly or from a non-empty Guid.
 * Such a key is never new, so equality is a plain comparison of the identity strings within the
 * same runtime type, and the hash is the string's hash.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DataContract(Name = "OverviewKey")]
    public class OverviewKey : IdentityKeyBase<OverviewKey>
    {
        public OverviewKey(string identity)
        {
            // Blank or whitespace input throws ArgumentNullException, not only null.
            if (string.IsNullOrWhiteSpace(identity))
            {
                throw new ArgumentNullException(nameof(identity));
            }

            Identity = identity;
        }

        public OverviewKey(Guid identity)
            : this(identity.ToString())
        {
            // The chained string constructor runs first, so this check runs after Identity is
            // already assigned.
            if (identity == Guid.Empty)
            {
                throw new ArgumentException("Identity darf keine leere GUID sein", nameof(identity));
            }
        }

        [Key]
        [DataMember(Name = "Identity")]
        public string Identity { get; private set; }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((OverviewKey)obj);
        }

        public override int GetHashCode() => this.Identity.GetHashCode();

        public override bool IsNew() => false;

        public override bool Equals(OverviewKey other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // IsNew is always false here, so this reduces to string equality, which is ordinal and
            // case-sensitive.
            return !IsNew() && Equals(this.Identity, other.Identity);
        }
    }
}
