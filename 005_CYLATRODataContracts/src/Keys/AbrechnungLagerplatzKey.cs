namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for a storage-cost rule of a billing.
    /// </summary>
    [DataContract(Name = "AbrechnungLagerplatzKey")]
    [System.Serializable]
    [DebuggerDisplay("kAbrechnungLagerplatz: {kAbrechnungLagerplatz}")]
    public class AbrechnungLagerplatzKey : SimpleIdentityKeyBase<AbrechnungLagerplatzKey>
    {
        /// <summary>Initializes a new instance of the <see cref="AbrechnungLagerplatzKey"/> class.</summary>
        public AbrechnungLagerplatzKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="AbrechnungLagerplatzKey"/> class.</summary>
        /// <param name="kAbrechnungLagerplatz">The kAbrechnungLagerplatz.</param>
        public AbrechnungLagerplatzKey(int kAbrechnungLagerplatz)
            : base(kAbrechnungLagerplatz)
        {
        }

        /// <summary>Gets the kAbrechnungLagerplatz.</summary>
        [DataMember(Name = "kAbrechnungLagerplatz")]
        [Key]
        public int kAbrechnungLagerplatz
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
