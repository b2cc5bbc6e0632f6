using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Key of a printer, identified by its name; the name is compared as given.
    /// </summary>
    [Serializable]
    [DataContract(Name = "DruckerKey")]
    public class DruckerKey : IdentityKeyBase<DruckerKey>
    {
        public DruckerKey(string name)
        {
            Name = name;
        }

        [Key]
        [DataMember(Name = "Name")]
        public string Name { get; internal set; }

        /// <summary>
        /// A printer without a name is not chosen yet.
        /// </summary>
        public override bool IsNew()
        {
            return string.IsNullOrEmpty(Name);
        }

        public override bool Equals(DruckerKey other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return !IsNew() && other.GetType() == GetType() && string.Equals(Name, other.Name, StringComparison.Ordinal);
        }

        public override int GetHashCode()
        {
            return Name?.GetHashCode() ?? 0;
        }

        public override string ToString() => Name;
    }
}
