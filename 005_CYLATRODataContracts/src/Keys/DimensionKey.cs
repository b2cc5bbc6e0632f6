using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
 
namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Represents the unique identifier of a <see cref="Dimension" /> object.
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
    [Serializable]
    [DataContract(Name = "DimensionKey")]
    public class DimensionKey : SimpleIdentityKeyBase<DimensionKey>

    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionKey"/> class.
        /// </summary>
        public DimensionKey()
            : this(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionKey"/> class.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        public DimensionKey(int identifier)
            : base(identifier)
        { }

        ///<summary>
        ///Gets the kDimension value for this instance
        ///</summary>
        [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
        [Key]
        [DataMember(Name = "kDimension")]
        public int kDimension { get { return Identifier; } private set { Identifier = value; } }
    }
}
