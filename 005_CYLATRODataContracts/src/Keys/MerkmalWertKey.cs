namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for MerkmalWert.
    /// </summary>
    [DataContract(Name = "MerkmalWertKey")]
    [System.Serializable]
    [DebuggerDisplay("kMerkmalWert: {kMerkmalWert}")]
    public class MerkmalWertKey : SimpleIdentityKeyBase<MerkmalWertKey>
    {
        /// <summary>Initializes a new instance of the <see cref="MerkmalWertKey"/> class.</summary>
        public MerkmalWertKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="MerkmalWertKey"/> class.</summary>
        /// <param name="kMerkmalWert">The kMerkmalWert.</param>
        public MerkmalWertKey(int kMerkmalWert)
            : base(kMerkmalWert)
        {
        }

        /// <summary>Gets the kMerkmalWert.</summary>
        [DataMember(Name = "kMerkmalWert")]
        [Key]
        public int kMerkmalWert
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
