namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for BestellungAttribut.
    /// </summary>
    [DataContract(Name = "BestellungAttributKey")]
    [System.Serializable]
    [DebuggerDisplay("kBestellungAttribut: {kBestellungAttribut}")]
    public class BestellungAttributKey : SimpleIdentityKeyBase<BestellungAttributKey>
    {
        /// <summary>Initializes a new instance of the <see cref="BestellungAttributKey"/> class.</summary>
        public BestellungAttributKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="BestellungAttributKey"/> class.</summary>
        /// <param name="kBestellungAttribut">The kBestellungAttribut.</param>
        public BestellungAttributKey(int kBestellungAttribut)
            : base(kBestellungAttribut)
        {
        }

        /// <summary>Gets the kBestellungAttribut.</summary>
        [DataMember(Name = "kBestellungAttribut")]
        [Key]
        public int kBestellungAttribut
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
