namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Pickliste.
    /// </summary>
    [DataContract(Name = "PicklisteKey")]
    [System.Serializable]
    [DebuggerDisplay("kPickliste: {kPickliste}")]
    public class PicklisteKey : SimpleIdentityKeyBase<PicklisteKey>
    {
        /// <summary>Initializes a new instance of the <see cref="PicklisteKey"/> class.</summary>
        public PicklisteKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="PicklisteKey"/> class.</summary>
        /// <param name="kPickliste">The kPickliste.</param>
        public PicklisteKey(int kPickliste)
            : base(kPickliste)
        {
        }

        /// <summary>Gets the kPickliste.</summary>
        [DataMember(Name = "kPickliste")]
        [Key]
        public int kPickliste
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
