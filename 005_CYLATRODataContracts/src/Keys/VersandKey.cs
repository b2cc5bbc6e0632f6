namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Versand.
    /// </summary>
    [DataContract(Name = "VersandKey")]
    [System.Serializable]
    [DebuggerDisplay("kVersand: {kVersand}")]
    public class VersandKey : SimpleIdentityKeyBase<VersandKey>
    {
        /// <summary>Initializes a new instance of the <see cref="VersandKey"/> class.</summary>
        public VersandKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="VersandKey"/> class.</summary>
        /// <param name="kVersand">The kVersand.</param>
        public VersandKey(int kVersand)
            : base(kVersand)
        {
        }

        /// <summary>Gets the kVersand.</summary>
        [DataMember(Name = "kVersand")]
        [Key]
        public int kVersand
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
