namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Warengruppe.
    /// </summary>
    [DataContract(Name = "WarengruppeKey")]
    [System.Serializable]
    [DebuggerDisplay("kWarengruppe: {kWarengruppe}")]
    public class WarengruppeKey : SimpleIdentityKeyBase<WarengruppeKey>
    {
        /// <summary>Initializes a new instance of the <see cref="WarengruppeKey"/> class.</summary>
        public WarengruppeKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="WarengruppeKey"/> class.</summary>
        /// <param name="kWarengruppe">The kWarengruppe.</param>
        public WarengruppeKey(int kWarengruppe)
            : base(kWarengruppe)
        {
        }

        /// <summary>Gets the kWarengruppe.</summary>
        [DataMember(Name = "kWarengruppe")]
        [Key]
        public int kWarengruppe
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
