using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Represents the unique identifier of a pick list position status.
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
    [Serializable]
    [DataContract(Name = "PicklistPosStatusKey")]
    public sealed class PicklistPosStatusKey
        : SimpleIdentityKeyBase<PicklistPosStatusKey>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PicklistPosStatusKey"/> class.
        /// </summary>
        public PicklistPosStatusKey()
            : this(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PicklistPosStatusKey"/> class.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        public PicklistPosStatusKey(int identifier)
            : base(identifier)
        { }

        ///<summary>
        ///Gets the kPicklistePosStatus value for this instance
        ///</summary>
        [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
        [Key]
        [DataMember(Name = "kPicklistePosStatus")]
        public int kPicklistePosStatus { get { return Identifier; } private set { Identifier = value; } }
    }
}
