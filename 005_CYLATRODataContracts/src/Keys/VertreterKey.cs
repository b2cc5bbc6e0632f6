namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Vertreter.
    /// </summary>
    [DataContract(Name = "VertreterKey")]
    [System.Serializable]
    [DebuggerDisplay("kVertreter: {kVertreter}")]
    public class VertreterKey : SimpleIdentityKeyBase<VertreterKey>
    {
        /// <summary>Initializes a new instance of the <see cref="VertreterKey"/> class.</summary>
        public VertreterKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="VertreterKey"/> class.</summary>
        /// <param name="kVertreter">The kVertreter.</param>
        public VertreterKey(int kVertreter)
            : base(kVertreter)
        {
        }

        /// <summary>Gets the kVertreter.</summary>
        [DataMember(Name = "kVertreter")]
        [Key]
        public int kVertreter
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
