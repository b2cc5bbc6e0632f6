namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for BenutzerSuchfilter.
    /// </summary>
    [DataContract(Name = "BenutzerSuchfilterKey")]
    [System.Serializable]
    [DebuggerDisplay("kBenutzerSuchfilter: {kBenutzerSuchfilter}")]
    public class BenutzerSuchfilterKey : SimpleIdentityKeyBase<BenutzerSuchfilterKey>
    {
        /// <summary>Initializes a new instance of the <see cref="BenutzerSuchfilterKey"/> class.</summary>
        public BenutzerSuchfilterKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="BenutzerSuchfilterKey"/> class.</summary>
        /// <param name="kBenutzerSuchfilter">The kBenutzerSuchfilter.</param>
        public BenutzerSuchfilterKey(int kBenutzerSuchfilter)
            : base(kBenutzerSuchfilter)
        {
        }

        /// <summary>Gets the kBenutzerSuchfilter.</summary>
        [DataMember(Name = "kBenutzerSuchfilter")]
        [Key]
        public int kBenutzerSuchfilter
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
