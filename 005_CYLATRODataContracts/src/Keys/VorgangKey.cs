namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Vorgang.
    /// </summary>
    [DataContract(Name = "VorgangKey")]
    [System.Serializable]
    [DebuggerDisplay("kVorgang: {kVorgang}")]
    public class VorgangKey : SimpleIdentityKeyBase<VorgangKey>
    {
        /// <summary>Initializes a new instance of the <see cref="VorgangKey"/> class.</summary>
        public VorgangKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="VorgangKey"/> class.</summary>
        /// <param name="kVorgang">The kVorgang.</param>
        public VorgangKey(int kVorgang)
            : base(kVorgang)
        {
        }

        /// <summary>Gets the kVorgang.</summary>
        [DataMember(Name = "kVorgang")]
        [Key]
        public int kVorgang
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
