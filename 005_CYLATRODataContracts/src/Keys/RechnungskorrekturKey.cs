namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Rechnungskorrektur.
    /// </summary>
    [DataContract(Name = "RechnungskorrekturKey")]
    [System.Serializable]
    [DebuggerDisplay("kRechnungskorrektur: {kRechnungskorrektur}")]
    public class RechnungskorrekturKey : SimpleIdentityKeyBase<RechnungskorrekturKey>
    {
        /// <summary>Initializes a new instance of the <see cref="RechnungskorrekturKey"/> class.</summary>
        public RechnungskorrekturKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="RechnungskorrekturKey"/> class.</summary>
        /// <param name="kRechnungskorrektur">The kRechnungskorrektur.</param>
        public RechnungskorrekturKey(int kRechnungskorrektur)
            : base(kRechnungskorrektur)
        {
        }

        /// <summary>Gets the kRechnungskorrektur.</summary>
        [DataMember(Name = "kRechnungskorrektur")]
        [Key]
        public int kRechnungskorrektur
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
