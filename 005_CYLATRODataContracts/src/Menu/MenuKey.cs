/*
 * Identifies a menu by a required Identity plus an optional SubKey; the public constructor leaves
 * SubKey null and only Combine can set it. Equality needs both parts to match ordinally, and
 * ToString joins them with an underscore. Combine reads only the parent's Identity, so combining
 * an already combined key replaces its SubKey instead of nesting: Combine(Combine(k, "a"), "b")
 * has SubKey "b".
 */
#region Using Directives

using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Text;

using CYLATRO.Data.Contracts.Keys;

#endregion

namespace CYLATRO.Data.Contracts.Menu
{
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "MenuKey")]
    public class MenuKey : IdentityKeyBase<MenuKey>
    {
        [Key]
        [System.Runtime.Serialization.DataMember(Name = "Identity")]
        public string Identity { get; private set; }

        [Key]
        [System.Runtime.Serialization.DataMember(Name = "SubKey")]
        public string SubKey { get; private set; }

        public MenuKey(string identity)
        {
            if (string.IsNullOrWhiteSpace(identity))
            {
                throw new ArgumentNullException(nameof(identity));
            }

            this.Identity = identity;
        }

        /// <summary>
        /// Chaining to the public constructor runs the Identity check before the SubKey check, and
        /// SubKey must also be non-blank.
        /// </summary>
        private MenuKey(string identity, string subKey)
            : this(identity)
        {
            if (string.IsNullOrWhiteSpace(subKey))
            {
                throw new ArgumentNullException(nameof(subKey));
            }

            this.SubKey = subKey;
        }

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

            return this.Equals((MenuKey)obj);
        }

        public override int GetHashCode()
        {
            // A null SubKey adds 0 to the XOR, so a key without SubKey hashes the same as its
            // Identity alone.
            return this.Identity.GetHashCode() ^ (this.SubKey?.GetHashCode() ?? 0);
        }

        public override bool IsNew()
        {
            return string.IsNullOrWhiteSpace(this.Identity);
        }

        public override bool Equals(MenuKey other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return !this.IsNew() &&
                   object.Equals(this.Identity, other.Identity) &&
                   object.Equals(this.SubKey, other.SubKey);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(this.Identity);

            // Keys without SubKey print just the Identity; with Identity "Main" and SubKey "Edit"
            // the result is "Main_Edit".
            if (!string.IsNullOrEmpty(this.SubKey))
            {
                sb.AppendFormat(CultureInfo.InvariantCulture, "_{0}", this.SubKey);
            }

            return sb.ToString();
        }

        public static MenuKey Combine(MenuKey parent, string subKey)
        {
            if (parent == null)
            {
                throw new ArgumentNullException(nameof(parent));
            }

            // Throws ArgumentNullException from the private constructor when subKey is null or
            // whitespace.
            return new MenuKey(parent.Identity, subKey);
        }
    }
}
