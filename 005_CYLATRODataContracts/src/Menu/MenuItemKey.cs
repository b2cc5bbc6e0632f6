/*
 * Identifies a menu item by one non-blank string, usable as a data-contract and entity key.
 * Equals(object) passes only objects of the exact same runtime type on to the typed Equals, which
 * compares Identity ordinally, so "Home" and "home" are different keys.
 */
#region Using Directives

using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Runtime.Serialization;

using CYLATRO.Data.Contracts.Keys;

#endregion

namespace CYLATRO.Data.Contracts.Menu
{
    [Serializable]
    [DataContract(Name = "MenuItemKey")]
    public class MenuItemKey : IdentityKeyBase<MenuItemKey>
    {
        [Key]
        [DataMember(Name = "Identity")]
        public string Identity { get; private set; }

        public MenuItemKey(string identity)
        {
            // Whitespace-only identities are rejected too, so a key built through this constructor
            // never reports IsNew.
            if (string.IsNullOrWhiteSpace(identity))
            {
                throw new ArgumentNullException(nameof(identity));
            }

            this.Identity = identity;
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

            return this.Equals((MenuItemKey)obj);
        }

        public override int GetHashCode()
        {
            return this.Identity.GetHashCode();
        }

        public override bool IsNew()
        {
            return string.IsNullOrWhiteSpace(this.Identity);
        }

        public override bool Equals(MenuItemKey other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // A key whose Identity is blank equals only itself by reference, even when compared
            // with another blank key.
            return !this.IsNew() &&
                   object.Equals(this.Identity, other.Identity);
        }

        public override string ToString()
        {
            // A null Identity formats as an empty string; otherwise the result is the identity
            // unchanged.
            return string.Format(CultureInfo.InvariantCulture, "{0}", this.Identity);
        }
    }
}
