using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Represents the unique identifier of a pick list status.
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
    [Serializable]
    [DataContract(Name = "PicklistStatusKey")]
    public sealed class PicklistStatusKey
        : SimpleIdentityKeyBase<PicklistStatusKey>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PicklistStatusKey"/> class.
        /// </summary>
        public PicklistStatusKey()
            : this(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PicklistStatusKey"/> class.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        public PicklistStatusKey(int identifier)
            : base(identifier)
        { }

        ///<summary>
        ///Gets the kPicklisteStatus value for this instance
        ///</summary>
        [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
        [Key]
        [DataMember(Name = "kPicklisteStatus")]
        public int kPicklisteStatus { get { return Identifier; } private set { Identifier = value; } }
    }
}
