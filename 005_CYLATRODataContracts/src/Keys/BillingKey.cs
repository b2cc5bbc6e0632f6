namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Billing.
    /// </summary>
    [DataContract(Name = "BillingKey")]
    [System.Serializable]
    [DebuggerDisplay("kAbrechnung: {kAbrechnung}")]
    public class BillingKey : SimpleIdentityKeyBase<BillingKey>
    {
        /// <summary>Initializes a new instance of the <see cref="BillingKey"/> class.</summary>
        public BillingKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="BillingKey"/> class.</summary>
        /// <param name="kAbrechnung">The kAbrechnung.</param>
        public BillingKey(int kAbrechnung)
            : base(kAbrechnung)
        {
        }

        /// <summary>Gets the kAbrechnung.</summary>
        [DataMember(Name = "kAbrechnung")]
        [Key]
        public int kAbrechnung
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
