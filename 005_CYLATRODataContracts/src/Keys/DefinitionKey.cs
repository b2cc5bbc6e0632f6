using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
 
namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Represents the unique identifier of a <see cref="Definition"/> object.
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
    [Serializable]
    [DataContract(Name = "DefinitionKey")]
    public class DefinitionKey : SimpleIdentityKeyBase<DefinitionKey>

    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DefinitionKey"/> class.
        /// </summary>
        public DefinitionKey()
            : this(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DefinitionKey"/> class.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        public DefinitionKey(int identifier)
            : base(identifier)
        { }

        ///<summary>
        /// Gets the kDefinition value for this instance
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
        [Key]
        [DataMember(Name = "kDefinition")]
        public int kDefinition { get { return Identifier; } private set { Identifier = value; } }
    }
}
