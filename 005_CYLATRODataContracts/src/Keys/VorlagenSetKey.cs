using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
 
namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// VorlagenSetKey.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
    [Serializable]
    [DataContract(Name = "VorlagenSetKey")]
    public class VorlagenSetKey : SimpleIdentityKeyBase<VorlagenSetKey>

    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VorlagenSetKey"/> class.
        /// </summary>
        public VorlagenSetKey()
            : this(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VorlagenSetKey"/> class.
        /// </summary>
        /// <param name="kVorlagenSet">The k vorlagen set.</param>
        public VorlagenSetKey(int kVorlagenSet)
            : base(kVorlagenSet)
        {
        }

        /// <summary>
        /// Gets the kVorlagenset value of this instance
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
        [Key]
        [DataMember(Name = "kVorlagenset")]
        public int kVorlagenset { get { return Identifier; } private set { Identifier = value; } }
    }
}
