namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Versandklasse.
    /// </summary>
    [DataContract(Name = "VersandklasseKey")]
    [System.Serializable]
    [DebuggerDisplay("kVersandklasse: {kVersandklasse}")]
    public class VersandklasseKey : SimpleIdentityKeyBase<VersandklasseKey>
    {
        /// <summary>Initializes a new instance of the <see cref="VersandklasseKey"/> class.</summary>
        public VersandklasseKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="VersandklasseKey"/> class.</summary>
        /// <param name="kVersandklasse">The kVersandklasse.</param>
        public VersandklasseKey(int kVersandklasse)
            : base(kVersandklasse)
        {
        }

        /// <summary>Gets the kVersandklasse.</summary>
        [DataMember(Name = "kVersandklasse")]
        [Key]
        public int kVersandklasse
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
