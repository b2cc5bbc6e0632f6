namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for PicklisteVorlage.
    /// </summary>
    [DataContract(Name = "PicklisteVorlageKey")]
    [System.Serializable]
    [DebuggerDisplay("kPicklisteVorlage: {kPicklisteVorlage}")]
    public class PicklisteVorlageKey : SimpleIdentityKeyBase<PicklisteVorlageKey>
    {
        /// <summary>Initializes a new instance of the <see cref="PicklisteVorlageKey"/> class.</summary>
        public PicklisteVorlageKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PicklisteVorlageKey"/> class.</summary>
        /// <param name="kPicklisteVorlage">The kPicklisteVorlage.</param>
        public PicklisteVorlageKey(int kPicklisteVorlage)
            : base(kPicklisteVorlage)
        {
        }

        /// <summary>Gets the kPicklisteVorlage.</summary>
        [DataMember(Name = "kPicklisteVorlage")]
        [Key]
        public int kPicklisteVorlage
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
