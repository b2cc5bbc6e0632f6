namespace CYLATRO.Data.Contracts.Keys
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for listview layout domain objects.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ListViewLayoutKey")]
    public class ListViewLayoutKey : IdentityKeyBase<ListViewLayoutKey>
    {
        /// <summary>
        /// The prefix used for GridControl Layout.
        /// </summary>
        public const string GridControlLayoutPrefix = "GridControlLayout_";

        /// <summary>
        /// Initializes a new instance of the <see cref="ListViewLayoutKey" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="displayName">The display name.</param>
        /// <exception cref="System.ArgumentException">This name is not allowed because it is an internal prefix.</exception>
        public ListViewLayoutKey([Localizable(false)] string name, [Localizable(true)] string displayName)
        {
            // Only the bare prefix is rejected; a name that already starts with the prefix passes
            // and is kept as is.
            if (name == GridControlLayoutPrefix)
            {
                throw new ArgumentException("This name is not allowed because it is an internal prefix.");
            }

            // AddPrefix calls StartsWith on the name, so a null name throws NullReferenceException
            // here; e.g. "Orders" becomes "GridControlLayout_Orders", and
            // "GridControlLayout_Orders" stays unchanged.
            this.Name = AddPrefix(name);
            this.DisplayName = displayName;
        }

        /// <summary>
        /// Compares this instance to a specified object.
        /// </summary>
        /// <param name="obj">The object to compare to this instance.</param>
        /// <returns>True if this instance and obj are equal; false otherwise.</returns>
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

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return this.Equals((ListViewLayoutKey)obj);
        }

        /// <summary>
        /// Gets a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override int GetHashCode()
        {
            // A null name is possible only for an instance created without this constructor, for
            // example by a serializer; it hashes to 0.
            if (this.Name == null)
            {
                return 0;
            }

            return this.Name.GetHashCode();
        }

        /// <summary>
        /// Determines whether this instance is new.
        /// </summary>
        /// <returns><c>true</c> if this instance is new; otherwise, <c>false</c>.</returns>
        public override bool IsNew()
        {
            // Layout keys are identified by name, so they are never new and always compare by
            // value.
            return false;
        }

        /// <summary>
        /// Checks for equality against the specified other.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if both instances are equal; otherwise, <c>false</c>.</returns>
        public override bool Equals(ListViewLayoutKey other)
        {
            if ((object)other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (this.IsNew())
            {
                return false;
            }

            // DisplayName is ignored, so two keys with the same name and different display names
            // are equal; the comparison is ordinal and case-sensitive.
            return string.Equals(this.Name, other.Name);
        }

        private static string AddPrefix(string name)
        {
            // StartsWith(string) without a StringComparison compares by the current culture, so
            // prefix detection can differ between cultures.
            return name.StartsWith(GridControlLayoutPrefix) ? name : GridControlLayoutPrefix + name;
        }

        /// <summary>
        /// Name of the listview layout (id).
        /// </summary>
        [Key]
        [DataMember(Name = "Name")]
        public string Name { get; private set; }

        /// <summary>
        /// displayname of the listview layout (human readable).
        /// </summary>
        [DataMember(Name = "DisplayName")]
        public string DisplayName { get; private set; }
    }
}
