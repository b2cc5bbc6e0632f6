using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Represents the unique identifier of a <see cref="Resource" /> object.
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
    [Serializable]
    [DataContract(Name = "ResourceKey")]
    public sealed class ResourceKey
        : SimpleIdentityKeyBase<ResourceKey>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceKey"/> class.
        /// </summary>
        public ResourceKey()
            : this(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceKey"/> class.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        public ResourceKey(int identifier)
            : base(identifier)
        { }

        ///<summary>
        ///Gets the kresource value for this instance
        ///</summary>
        [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
        [Key]
        [DataMember(Name = "kResource")]
        public int kResource { get { return Identifier; } private set { Identifier = value; } }
    }
}
