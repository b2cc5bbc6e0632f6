namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Hersteller.
    /// </summary>
    [DataContract(Name = "HerstellerKey")]
    [System.Serializable]
    [DebuggerDisplay("kHersteller: {kHersteller}")]
    public class HerstellerKey : SimpleIdentityKeyBase<HerstellerKey>
    {
        /// <summary>Initializes a new instance of the <see cref="HerstellerKey"/> class.</summary>
        public HerstellerKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="HerstellerKey"/> class.</summary>
        /// <param name="kHersteller">The kHersteller.</param>
        public HerstellerKey(int kHersteller)
            : base(kHersteller)
        {
        }

        /// <summary>Gets the kHersteller.</summary>
        [DataMember(Name = "kHersteller")]
        [Key]
        public int kHersteller
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
