namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Steuerklasse.
    /// </summary>
    [DataContract(Name = "SteuerklasseKey")]
    [System.Serializable]
    [DebuggerDisplay("kSteuerklasse: {kSteuerklasse}")]
    public class SteuerklasseKey : SimpleIdentityKeyBase<SteuerklasseKey>
    {
        /// <summary>Initializes a new instance of the <see cref="SteuerklasseKey"/> class.</summary>
        public SteuerklasseKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="SteuerklasseKey"/> class.</summary>
        /// <param name="kSteuerklasse">The kSteuerklasse.</param>
        public SteuerklasseKey(int kSteuerklasse)
            : base(kSteuerklasse)
        {
        }

        /// <summary>Gets the kSteuerklasse.</summary>
        [DataMember(Name = "kSteuerklasse")]
        [Key]
        public int kSteuerklasse
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
