namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Merkmal.
    /// </summary>
    [DataContract(Name = "MerkmalKey")]
    [System.Serializable]
    [DebuggerDisplay("kMerkmal: {kMerkmal}")]
    public class MerkmalKey : SimpleIdentityKeyBase<MerkmalKey>
    {
        /// <summary>Initializes a new instance of the <see cref="MerkmalKey"/> class.</summary>
        public MerkmalKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="MerkmalKey"/> class.</summary>
        /// <param name="kMerkmal">The kMerkmal.</param>
        public MerkmalKey(int kMerkmal)
            : base(kMerkmal)
        {
        }

        /// <summary>Gets the kMerkmal.</summary>
        [DataMember(Name = "kMerkmal")]
        [Key]
        public int kMerkmal
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
