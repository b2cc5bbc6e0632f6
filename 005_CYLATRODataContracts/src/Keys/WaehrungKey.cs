namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Waehrung.
    /// </summary>
    [DataContract(Name = "WaehrungKey")]
    [System.Serializable]
    [DebuggerDisplay("kWaehrung: {kWaehrung}")]
    public class WaehrungKey : SimpleIdentityKeyBase<WaehrungKey>
    {
        /// <summary>Initializes a new instance of the <see cref="WaehrungKey"/> class.</summary>
        public WaehrungKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="WaehrungKey"/> class.</summary>
        /// <param name="kWaehrung">The kWaehrung.</param>
        public WaehrungKey(int kWaehrung)
            : base(kWaehrung)
        {
        }

        /// <summary>Gets the kWaehrung.</summary>
        [DataMember(Name = "kWaehrung")]
        [Key]
        public int kWaehrung
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
