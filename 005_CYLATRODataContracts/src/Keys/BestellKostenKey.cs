namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for BestellKosten.
    /// </summary>
    [DataContract(Name = "BestellKostenKey")]
    [System.Serializable]
    [DebuggerDisplay("kBestellKosten: {kBestellKosten}")]
    public class BestellKostenKey : SimpleIdentityKeyBase<BestellKostenKey>
    {
        /// <summary>Initializes a new instance of the <see cref="BestellKostenKey"/> class.</summary>
        public BestellKostenKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="BestellKostenKey"/> class.</summary>
        /// <param name="kBestellKosten">The kBestellKosten.</param>
        public BestellKostenKey(int kBestellKosten)
            : base(kBestellKosten)
        {
        }

        /// <summary>Gets the kBestellKosten.</summary>
        [DataMember(Name = "kBestellKosten")]
        [Key]
        public int kBestellKosten
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
