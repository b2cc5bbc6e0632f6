using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Keys
{
    /// <summary>
    /// Key of a layout or setting stored under a fixed name; the name is the stored identity, so
    /// two keys with the same name address the same stored layout.
    /// </summary>
    [Serializable]
    [DataContract(Name = "NamedLayoutKey")]
    public class NamedLayoutKey : IdentityKeyBase<NamedLayoutKey>
    {
        public NamedLayoutKey(string name)
        {
            Name = name;
        }

        [Key]
        [DataMember(Name = "Name")]
        public string Name { get; internal set; }

        /// <summary>
        /// A named layout is addressed by its name and is never new.
        /// </summary>
        public override bool IsNew()
        {
            return false;
        }

        public override bool Equals(NamedLayoutKey other)
        {
            if (other is null)
            {
                return false;
            }

            return ReferenceEquals(this, other) || (other.GetType() == GetType() && string.Equals(Name, other.Name, StringComparison.Ordinal));
        }

        public override int GetHashCode()
        {
            return Name?.GetHashCode() ?? 0;
        }

        public override string ToString() => Name;
    }
}
